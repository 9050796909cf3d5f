/*
 * Integration tests that drive a real Internet Explorer window through WatiN. Each test builds a
 * TestManager, adds one Test, appends commands built by CommandFactory.Parse, and calls Execute.
 * It then inspects the browser the manager leaves open. Commands run in the order they were added,
 * so each check depends on the navigation before it. The local pages testpage1.htm and
 * testpage2.htm are loaded from the current directory, and the using blocks dispose each manager
 * when its test ends.
 */
using System;
using System.IO;
using System.Threading;
using NUnit.Framework;
using WatiN.Core;
using Wax;

namespace WaxLibTest
{
	/// <summary>
	/// A test case for the Command class.
	/// </summary>
	[TestFixture]
	public class CommandTest
	{
		#region test methods

		[Test]
		public void Constructor()
		{
			// A fresh Command has an Undefined type, an empty id, a non-null FindMethod and an
			// empty, non-null Arguments list, so callers need no null checks.
			Command command = new Command();
			Assert.AreEqual(CommandType.Undefined, command.Type, "Command type not initialized correctly");
			Assert.IsNotNull(command.FindMethod, "Command find method not initialized correctly");
			Assert.AreEqual(String.Empty, command.Id, "Id not initialized correctly");
			Assert.IsNotNull(command.Arguments, "Arguments not initialized correctly");
			Assert.AreEqual(0, command.Arguments.Count, "Arguments not initialized correctly");
		}

		[Test]
		public void Close()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				// The close command has an empty find method name and only the window title "Test
				// page 1" as its find argument.
				wax.Tests[0].Commands.Add(CommandFactory.Parse(
					"CloseTest", CommandType.Close.ToString(), String.Empty, String.Empty, "Test page 1"));

				wax.Execute();

				// IE.Exists looks for an open browser window with this title; false means the
				// close command shut the window the goto opened.
				Assert.IsFalse(IE.Exists(Find.ByTitle("Test page 1")));
			}
		}

		[Test]
		public void AttachToIE()
		{
			// The attach test needs an already open window titled "Test page 1", so the page is
			// opened outside the test manager in a window of its own.
			new IE(Path.Combine(Environment.CurrentDirectory, "testpage1.htm"));
			// Gives the new window two seconds to load and take its title before the attach
			// command searches for it.
			Thread.Sleep(2000);

			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				// Attaches the manager to the window titled "Test page 1", so the goto that
				// follows navigates that same window.
				wax.Tests[0].Commands.Add(CommandFactory.Parse(
					"AttachToIETest", CommandType.AttachToIE.ToString(), String.Empty, 
					FindMethodTypes.ByTitle.ToString(), "Test page 1"));

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage2.htm")));

				wax.Execute();

				// Ending on testpage2.htm shows the goto ran in the attached window.
				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage2.htm"),
					String.Format("Command.Execute using a goto did not navigate to the expected page: " +
					"testpage2.htm, instead found :{0}", wax.Browser.Url));
			}
		}

		[Test]
		public void LastElement()
		{
			using (TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				// Types "Edward" into the FirstName field; the next command then works on that
				// same element.
				wax.Tests[0].Commands.Add(SetValueCommandTest.CreateCommandText("Edward,Text", "ById", "FirstName"));

				// ByLastElement with no find arguments targets the element used by the previous
				// command, and "Edward,Value" checks that its value property holds Edward.
				wax.Tests[0].Commands.Add(CommandFactory.Parse(
					"ValidateLastElementTest", CommandType.Validate.ToString(), "Edward,Value",
					FindMethodTypes.ByLastElement.ToString(), String.Empty));

				// The final URL check only shows that the run reached this last goto.
				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage2.htm")));

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage2.htm"),
					String.Format("Command.Execute using a goto did not navigate to the expected page: " +
					"testpage2.htm, instead found :{0}", wax.Browser.Url));
			}
		}

		[Test]
		[ExpectedException(typeof(FindMethodException))]
		public void AttachToIENoRunningInstanceFound()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				// No window has the title "Test page 23", so the attach is expected to fail inside
				// Execute with FindMethodException.
				wax.Tests[0].Commands.Add(CommandFactory.Parse(
					"AttachToIETest", CommandType.AttachToIE.ToString(), String.Empty,
					FindMethodTypes.ByTitle.ToString(), "Test page 23"));

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage2.htm"),
					"Command.Execute using a goto did not navigate to the expected page: testpage1.htm");
			}
		}

		[Test]
		public void ExecuteGoto()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage1.htm"),
					"Command.Execute using a goto did not navigate to the expected page: testpage1.htm");
			}
		}

		[Test]
		[ExpectedException(typeof(ExcecutionException))]
		public void ExecuteGotoInvalidUrl()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				// The page file does not exist, and Execute is expected to report the failed goto
				// as ExcecutionException.
				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1NotExist.htm")));

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage1.htm"),
					"Command.Execute using a goto did not navigate to the expected page: testpage1.htm");
			}
		}

		[Test]
		public void ExecuteClick()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				// link1 on testpage1.htm leads to testpage2.htm, which the URL check relies on.
				wax.Tests[0].Commands.Add(CreateCommandClick("ById", "link1"));

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage2.htm"),
					"Command.Execute using a click did not navigate to the expected page: testpage2.htm");
			}
		}

		[Test]
		public void ExecuteDoubleClick()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				wax.Tests[0].Commands.Add(CreateCommandDoubleClick("ById", "linkDblClick"));

				wax.Execute();

				// The page writes the name of the handled event into the results div, so
				// "ondblclick" there proves a double-click event fired on the link.
				Assert.AreEqual("ondblclick", wax.Browser.Div("results").Text, 
					"Command.Execute using a double click did work as expected.");
			}
		}

		[Test]
		public void ExecuteBack()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage2.htm")));

				// Back returns from testpage2.htm to testpage1.htm through the browser history.
				wax.Tests[0].Commands.Add(CreateBackCommand());

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage1.htm"),
					"Command.Execute using a click did not navigate to the expected page: testpage1.htm");
			}
		}

		[Test]
		public void ExecuteFlash()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				// ByNameAndValue takes the element name and value as one comma-separated string,
				// here the element named radio1 with value 2; the test has no assertion and passes
				// as long as Execute does not throw.
				wax.Tests[0].Commands.Add(CommandFactory.Parse(
					"FlashTest",CommandType.Flash.ToString(), String.Empty,
					FindMethodTypes.ByNameAndValue.ToString(), "radio1,2"));

				wax.Execute();
			}
		}

		[Test]
		public void ExecuteForward()
		{
			using(TestManager wax = new TestManager())
			{
				wax.Tests.Add(new Test());

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage1.htm")));

				wax.Tests[0].Commands.Add(
					CreateCommandGotoUrl(Path.Combine(Environment.CurrentDirectory, "testpage2.htm")));

				wax.Tests[0].Commands.Add(CreateBackCommand());

				// Forward undoes the preceding Back, so the browser should end on testpage2.htm.
				wax.Tests[0].Commands.Add(CreateForwardCommand());

				wax.Execute();

				Assert.IsTrue(wax.Browser.Url.EndsWith("testpage2.htm"),
					"Command.Execute using a click did not navigate to the expected page: testpage1.htm");
			}
		}

		#endregion test methods

		#region private and internal methods

		/// <summary>
		/// Builds a Goto whose only argument is the URL; with no find method, its FindMethod is
		/// Undefined.
		/// </summary>
		internal static Command CreateCommandGotoUrl(string url)
		{
			return CommandFactory.Parse("GotoTestPage",CommandType.Goto.ToString(), url, null, null);
		}

		/// <summary>
		/// Back and Forward need neither arguments nor an element, so every optional value is null;
		/// the id is only a label.
		/// </summary>
		internal static Command CreateBackCommand()
		{
			return CommandFactory.Parse("GotoTestPage",CommandType.Back.ToString(), null, null, null);
		}

		internal static Command CreateForwardCommand()
		{
			return CommandFactory.Parse("GotoTestPage",CommandType.Forward.ToString(), null, null, null);
		}

		/// <summary>
		/// Builds a Click on the element located by the given find method name and its
		/// comma-separated arguments.
		/// </summary>
		internal static Command CreateCommandClick(string findByMethod, string findByMethodArgs)
		{
			return CommandFactory.Parse("GotoTestPage", CommandType.Click.ToString(), null,
				findByMethod, findByMethodArgs); 
		}

		/// <summary>
		/// Same as CreateCommandClick, but for a double-click.
		/// </summary>
		internal static Command CreateCommandDoubleClick(string findByMethod, string findByMethodArgs)
		{
			return CommandFactory.Parse("SomeLink",CommandType.DoubleClick.ToString(), null,
				findByMethod, findByMethodArgs);	
		}
		#endregion
	}
}
