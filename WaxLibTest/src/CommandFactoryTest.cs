/*
 * Unit tests that pin down how CommandFactory turns text into commands: the property and command
 * type names, the comma-separated argument lists, the optional find method, and the exceptions
 * raised for bad or missing input. Each test calls a static factory method directly, so no browser
 * is needed.
 */
using System;
using NUnit.Framework;
using Wax;

namespace WaxLibTest
{
	[TestFixture]
	public class CommandFactoryTest
	{
		#region test methods

		[Test]
		public void ParsePropertyType()
		{
			// The short name "Text" is accepted and yields PropertyType.ByText.
			Assert.AreEqual(PropertyType.ByText, CommandFactory.ParsePropertyType("Text"));
		}

		[Test]
		[ExpectedException(typeof(ArgumentOutOfRangeException))]
		public void ParsePropertyTypeUnknownValue()
		{
			// An unrecognised property name is rejected with ArgumentOutOfRangeException rather
			// than mapped to some default.
			CommandFactory.ParsePropertyType("unknown");
		}

		[Test]
		[ExpectedException(typeof(ArgumentNullException))]
		public void ParsePropertyTypeNullArgs()
		{
			// Null is reported separately from an unknown name, with ArgumentNullException.
			CommandFactory.ParsePropertyType(null);
		}

		[Test]
		public void ParseWithNoCommandArgs()
		{
			Command command;

			// Parse takes, in order, the command id, the command type name, the comma-separated
			// command arguments, the find method name and its arguments; here a null argument
			// string must still give an empty, non-null list.
			command = CommandFactory.Parse(
				"btnGo", "Click", null, "ById", "btnGo");

			Assert.IsNotNull(command, "CommandFactory.Parse failed to return an instance of Command");
			Assert.AreEqual("btnGo", command.Id, "Command.Id not parsed correctly");
			Assert.AreEqual(CommandType.Click, command.Type, "Command.Type not parsed correctly");
			Assert.IsNotNull(command.Arguments, "Arguments not initialized correctly");
			Assert.AreEqual(0, command.Arguments.Count, "Arguments not initialized correctly");
			Assert.IsNotNull(command.FindMethod, "Command find method not initialized correctly");
			Assert.AreEqual(FindMethodTypes.ById, command.FindMethod.Type, "Command.FindMethod.Type not parsed correctly");
			// The find arguments are held as a list, so "btnGo" becomes its first item.
			Assert.AreEqual("btnGo", command.FindMethod.Arguments[0], "Command.FindMethod.Arguments not parsed correctly");
		}

		[Test]
		public void ParseSetValueCommandText()
		{
			Command command;

			// "Edward,Text" is split on the comma into two arguments: the value to set and the
			// property to set it through.
			command = CommandFactory.Parse("FirstName", "SetValue", "Edward,Text", "ById", "FirstName");

			Assert.IsNotNull(command, "CommandFactory.Parse failed to return an instance of Command");
			Assert.AreEqual("FirstName", command.Id, "Command.Name not parsed correctly");
			Assert.AreEqual(CommandType.SetValue, command.Type, "Command.Type not parsed correctly");
			Assert.IsNotNull(command.Arguments, "Arguments not initialized correctly");
			Assert.AreEqual(2, command.Arguments.Count, "Arguments not initialized correctly");
			Assert.IsNotNull(command.FindMethod, "Command find method not initialized correctly");
			Assert.AreEqual(FindMethodTypes.ById, command.FindMethod.Type, "Command.FindMethod.Type not parsed correctly");
			Assert.AreEqual("FirstName", command.FindMethod.Arguments[0], "Command.FindMethod.Arguments not parsed correctly");
		}

		[Test]
		[ExpectedException(typeof(ArgumentOutOfRangeException))]
		public void ParseCommandTextInvalidArgs()
		{
			Command command;

			// "Text" is a property name, not a command type, so parsing the command type fails
			// with ArgumentOutOfRangeException.
			command = CommandFactory.Parse("FirstName", "Text", null, "ById", "FirstName");
		}

		[Test]
		public void ParseNoFindMethodSpecified()
		{
			Command command;

			// A Goto needs no element to find; a null find method still leaves FindMethod
			// non-null, but Undefined and with no arguments.
			command = CommandFactory.Parse("GotoTestPage", "Goto", "testpage1.htm", null, null);

			Assert.IsNotNull(command, "CommandFactory.Parse failed to return an instance of Command");
			Assert.AreEqual("GotoTestPage", command.Id, "Command.Name not parsed correctly");
			Assert.AreEqual(CommandType.Goto, command.Type, "Command.Type not parsed correctly");
			Assert.IsNotNull(command.Arguments, "Command.Arguments not parsed correctly");
			Assert.AreEqual(1, command.Arguments.Count, "Command.Arguments not parsed correctly");
			Assert.IsNotNull(command.FindMethod, "Command find method not initialized correctly");
			Assert.AreEqual(FindMethodTypes.Undefined, command.FindMethod.Type, "Command.FindMethod.Type not parsed correctly");
			Assert.AreEqual(0, command.FindMethod.Arguments.Count, "Command.FindMethod.Arguments not parsed correctly");
		}

		[Test]
		[ExpectedException(typeof(ArgumentException))]
		public void ParseInvalidArgs()
		{
			Command command;

			// Only the id and type are given, which Parse rejects with ArgumentException.
			command = CommandFactory.Parse("btnGo","Click");
		}

		[Test]
		[ExpectedException(typeof(ArgumentNullException))]
		public void ParseInvalidArgsNoCommandType()
		{
			Command command;

			// A null command type is reported as ArgumentNullException.
			command = CommandFactory.Parse("btnGo", null, null, "Find.ById", "link1");
		}

		[Test]
		public void ParseCommandType()
		{
			// Lower-case "click" still maps to CommandType.Click, so the command type lookup
			// ignores case.
			Assert.AreEqual(CommandType.Click, CommandFactory.ParseCommandType("click"));
		}

		[Test]
		[ExpectedException(typeof(ArgumentOutOfRangeException))]
		public void ParseCommandTypeInvalidArgs()
		{
			// The extra characters make the name unknown, so the call throws before AreEqual can
			// run.
			Assert.AreEqual(CommandType.Click, CommandFactory.ParseCommandType("clickzz"));
		}

		#endregion test methods
	}
}
