using System;
using System.Collections.ObjectModel;
using System.Globalization;
using WatiN.Core;

namespace Wax
{
    /// <summary>
    /// One step of a test: what to do, with which arguments, on which element.
    /// </summary>
    public class Command
    {
        /// <summary>
        /// The collection is never replaced; callers fill it in place through Arguments.
        /// </summary>
        private readonly Collection<string> arguments = new Collection<string>();
        private readonly FindMethod findMethod = new FindMethod();
        private string id = String.Empty;
        private CommandType type;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public CommandType Type
        {
            get { return type; }
            set { type = value; }
        }

        public Collection<string> Arguments
        {
            get { return arguments; }
        }

        public FindMethod FindMethod
        {
            get { return findMethod; }
        }

        /// <summary>
        /// Runs the command in the given context.
        /// </summary>
        /// <exception cref="FindMethodException">The element or window was not found.</exception>
        /// <exception cref="ExcecutionException">The command failed.</exception>
        public void Execute(IExecutionContext context)
        {
            try
            {
                switch (type)
                {
                    case CommandType.Open:
                        context.Browser = new IE(arguments[0]);
                        break;
                    // Goto reuses the context's browser when one exists and opens a new one only
                    // when none does.
                    case CommandType.Goto:
                        if (context.Browser == null)
                        {
                            context.Browser = new IE(arguments[0]);
                        }
                        else
                        {
                            context.Browser.GoTo(arguments[0]);
                        }
                        break;
                    case CommandType.Back:
                        // Back, Forward and Close need a browser in the context; without one the
                        // failure is wrapped below.
                        context.Browser.Back();
                        break;
                    case CommandType.Forward:
                        context.Browser.Forward();
                        break;
                    case CommandType.Close:
                        context.Browser.Close();
                        break;
                    case CommandType.AttachToIE:
                        // The window title comes from the find method's first argument, not from
                        // the command's arguments. A missing window is reported with its title.
                        AttributeConstraint title = Find.ByTitle(findMethod.Arguments[0]);
                        if (!IE.Exists(title))
                        {
                            throw new FindMethodException("No open window found with the title " + findMethod.Arguments[0]);
                        }
                        context.Browser = IE.AttachToIE(title);
                        break;
                    default:
                        // FindMethod.Execute throws when nothing is found, so ExecuteOnElement
                        // never receives a missing element.
                        ExecuteOnElement(context, findMethod.Execute(context));
                        break;
                }
            }
            catch (CommandException exception)
            {
                // The exception keeps its type and gets this command attached; a bare throw keeps
                // its stack trace.
                exception.Command = this;
                throw;
            }
            catch (Exception exception)
            {
                // Everything else is wrapped, including the ArgumentOutOfRangeException thrown
                // when a needed argument is missing.
                throw new ExcecutionException(exception.Message, exception, this);
            }
        }

        private void ExecuteOnElement(IExecutionContext context, Element element)
        {
            // The element is stored before the action, so a later ByLastElement command gets it
            // even when this action throws.
            context.LastFoundElement = element;
            switch (type)
            {
                case CommandType.Click:
                    element.Click();
                    break;
                case CommandType.DoubleClick:
                    element.DoubleClick();
                    break;
                case CommandType.Flash:
                    element.Flash();
                    break;
                case CommandType.SetValue:
                    // arguments[1] names the property. Text types arguments[0] with key input, and
                    // any other known name writes the value attribute directly. For "Edward,Text"
                    // the arguments are "Edward" and "Text".
                    if (CommandFactory.ParsePropertyType(arguments[1]) == PropertyType.ByText)
                    {
                        element.TypeText(arguments[0]);
                    }
                    else
                    {
                        element.SetAttributeValue("value", arguments[0]);
                    }
                    break;
                case CommandType.Validate:
                    // The found value is stored before the comparison, so it stays readable after
                    // a failed check. The comparison is ordinal and case-sensitive.
                    context.LastFoundValue = CommandFactory.ParsePropertyType(arguments[1]) == PropertyType.ByText
                        ? element.Text
                        : element.GetAttributeValue("value");
                    if (context.LastFoundValue != arguments[0])
                    {
                        throw new ExcecutionException(string.Format(CultureInfo.InvariantCulture,
                            "Expected {0} but found {1}", arguments[0], context.LastFoundValue), null, this);
                    }
                    break;
                default:
                    throw new ExcecutionException("Command type not supported: " + type, null, this);
            }
        }
    }
}
