using System;
using System.IO;
using NUnit.Framework;
using WatiN.Core;
using Wax;

namespace WaxLibTest
{
	/// <summary>
	/// A test case for the SetValue command.
	/// </summary>
	[TestFixture]
	public class SetValueCommandTest
	{
		#region test methods

		[Test]
		public void ExecuteSetValueText()
		{
			using (TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				// The page is loaded from the working directory, so testpage1.htm must sit there
				// when the test runs.
				wax.Tests[0].Commands.Add(
					CommandTest.CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				// "Edward,Text" splits into the value and the property; Text selects typing over
				// setting the attribute.
				wax.Tests[0].Commands.Add(CreateCommandText("Edward,Text", "ById", "FirstName"));

				wax.Execute();

				// Typed text is read back through the value attribute.
				Assert.AreEqual("Edward", wax.Browser.Element(Find.ById("FirstName")).GetAttributeValue("value"),
					"Command.Execute using a set value did not type the text into the field.");
			}
		}

		#endregion test methods

		#region private and internal methods

		internal static Command CreateCommandText(string commandArgs, string findMethod, string findArgs)
		{
			return CommandFactory.Parse("SetValueTest", CommandType.SetValue.ToString(), commandArgs,
				findMethod, findArgs);
		}

		#endregion
	}
}
