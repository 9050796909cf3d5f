/*
 * NUnit tests for TestRunner that check construction with and without a path, rejection of a
 * missing file and of an .htm file, parsing of exampletest.xlsx from the current directory into
 * tests and commands, and the number of Progress events raised by Execute. The expected
 * spreadsheet contents are written into LoadTest and ProgressTest, so editing that file means
 * editing these assertions. ProgressTest and its handler share the counter field.
 */
using System;
using System.IO;
using NUnit.Framework;
using Wax;
using Wax.Runner;

namespace WaxRunnerTest
{
	/// <summary>
	/// NUnit tests for TestRunner class.
	/// </summary>
	[TestFixture]
	public class TestRunnerTest
	{
		/// <summary>
		/// Test file for testing.
		/// </summary>
		private readonly string FileName = Path.Combine(Environment.CurrentDirectory, @"exampletest.xlsx");

		/// <summary>
		/// Incremented by TestRunnerProgress and reset in ProgressTest after subscribing and before
		/// Execute, so only that run's events are counted.
		/// </summary>
		private int progressHandlerCalledCount;

		/// <summary>
		/// Test contruction with no file name.
		/// </summary>
		[Test]
		public void ContructorTest()
		{
			TestRunner source = new TestRunner();
			Assert.IsNull(source.FileName);
			Assert.IsNotNull(source.AllowedFileExtensions, "AllowedFileExtensions found to be null");
		}

		/// <summary>
		/// Test construction with filename.
		/// </summary>
		[Test]
		public void ContructorTest2()
		{
			TestRunner source = new TestRunner(FileName);
			Assert.AreEqual(source.FileName, FileName);
			Assert.IsNotNull(source.AllowedFileExtensions);
		}

		/// <summary>
		/// Test file not found exception.
		/// </summary>
		[Test]
		[ExpectedException(typeof(FileNotFoundException))]
		public void ConstructorFileNotFound()
		{
			// This path must not exist on the machine running the tests, or the expected
			// FileNotFoundException will not occur.
			TestRunner source = new TestRunner("c:\\notexits\\fileneverexists.ever");
		}

		/// <summary>
		/// Test contructor with an invalid file type.
		/// </summary>
		[Test]
		[ExpectedException(typeof(ArgumentException))]
		public void ConstructorInvalidFileType()
		{
			// The test passes only if the constructor throws ArgumentException for this .htm path.
			TestRunner source = new TestRunner(Path.Combine(Environment.CurrentDirectory, @"testpage1.htm"));
		}

		/// <summary>
		/// Test loading a file.
		/// </summary>
		[Test]
		public void LoadTest()
		{
			TestRunner source = new TestRunner(FileName);
			// The assertions that follow describe exampletest.xlsx: two tests, the first with two
			// commands and the second with one.
			source.Load();
			Assert.AreEqual(2, source.Tests.Count, "Incorrect number of tests parsed");

			Assert.AreEqual("test1", source.Tests[0].Id, "Invalid test id found.");
			// The second id is the text "2", so ids are compared as strings, not numbers.
			Assert.AreEqual("2", source.Tests[1].Id, "Invalid test id found.");

			Assert.AreEqual(2, source.Tests[0].Commands.Count, String.Format("Incorrect number of commands parsed for test with id {0}", source.Tests[0].Id));

			Command command = source.Tests[0].Commands[0];
			Assert.AreEqual(CommandType.Open, command.Type, "Incorrect command type found in first test");
			Assert.AreEqual("GotoHome", command.Id, "Incorrect command id found in first test");
			Assert.AreEqual("http://www.google.co.uk", command.Arguments[0], "Incorrect command arguments found in first test");

			Assert.AreEqual(1, source.Tests[1].Commands.Count, String.Format("Incorrect number of commands parsed for test with id {0}", source.Tests[1].Id));

			command = source.Tests[1].Commands[0];
			Assert.AreEqual(CommandType.Open, command.Type, "Incorrect command type found in second test");
			Assert.AreEqual("GotoHome2", command.Id, "Incorrect command id found in second test");
			Assert.AreEqual("testpage2.htm", command.Arguments[0], "Incorrect command arguments found in second test");
		}

		/// <summary>
		/// Test the progress event.
		/// </summary>
		[Test]
		public void ProgressTest()
		{
			TestRunner source = new TestRunner(FileName);
			source.Load();
			// The handler is attached after Load and before Execute, so it counts only the events
			// that Execute raises.
			source.Progress += new EventHandler<TestProgressEventArgs>(TestRunnerProgress);
			progressHandlerCalledCount = 0;

			source.Execute();

			// Three events are expected for this file, which holds two tests and three commands in
			// all.
			Assert.AreEqual(3, progressHandlerCalledCount, "The progress event was not fired the expected number of times.");
		}

		private void TestRunnerProgress(object sender, TestProgressEventArgs e)
		{
			++progressHandlerCalledCount;
		}
	} // TestRunnerTest
} // WaxRunnerTest
