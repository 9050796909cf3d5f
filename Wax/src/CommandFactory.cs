using System;
using System.Globalization;

namespace Wax
{
    /// <summary>
    /// Builds commands from the text fields of a script row.
    /// </summary>
    public static class CommandFactory
    {
        /// <summary>
        /// Parses a command from its fields: id, command type, arguments, find method and find
        /// arguments. Arguments are separated by commas.
        /// </summary>
        public static Command Parse(params string[] fields)
        {
            // Fields are positional: id, command type, arguments, find method, find arguments.
            // Fewer than five is an error, and fields after the fifth are ignored.
            if (fields == null || fields.Length < 5)
            {
                throw new ArgumentException("A command needs an id, a type, arguments, a find method and find arguments.", "fields");
            }

            Command command = new Command();
            command.Id = fields[0];
            command.Type = ParseCommandType(fields[1]);
            AddArguments(command.Arguments, fields[2]);
            // An empty find method gives Undefined instead of an error; FindMethod.Execute then
            // finds no element and throws.
            command.FindMethod.Type = String.IsNullOrEmpty(fields[3])
                ? FindMethodTypes.Undefined
                : (FindMethodTypes)ParseEnum(typeof(FindMethodTypes), fields[3], "findMethod");
            AddArguments(command.FindMethod.Arguments, fields[4]);
            return command;
        }

        public static CommandType ParseCommandType(string commandType)
        {
            return (CommandType)ParseEnum(typeof(CommandType), commandType, "commandType");
        }

        /// <summary>
        /// Parses a property name, such as Text, into its PropertyType, such as ByText.
        /// </summary>
        public static PropertyType ParsePropertyType(string propertyType)
        {
            if (propertyType == null)
            {
                throw new ArgumentNullException("propertyType");
            }
            // The field holds the bare name: "Text" is looked up as "ByText".
            return (PropertyType)ParseEnum(typeof(PropertyType), "By" + propertyType, "propertyType");
        }

        private static object ParseEnum(Type enumType, string value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }
            foreach (string name in Enum.GetNames(enumType))
            {
                // Names match trimmed and case-insensitively, so " click " gives Click. The loop
                // accepts only declared names, while Enum.Parse alone would also take a number
                // such as "3".
                if (String.Compare(name, value.Trim(), true, CultureInfo.InvariantCulture) == 0)
                {
                    return Enum.Parse(enumType, name);
                }
            }
            throw new ArgumentOutOfRangeException(parameterName, value, "Unknown " + enumType.Name);
        }

        private static void AddArguments(System.Collections.ObjectModel.Collection<string> arguments, string text)
        {
            // Null or empty text adds nothing. Pieces are neither trimmed nor dropped: "a, b"
            // gives "a" and " b", and "a,," gives three arguments.
            if (!String.IsNullOrEmpty(text))
            {
                foreach (string argument in text.Split(','))
                {
                    arguments.Add(argument);
                }
            }
        }
    }
}
