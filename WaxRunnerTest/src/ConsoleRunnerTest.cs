using System.Diagnostics;
using NUnit.Framework;

namespace WaxRunnerTest
{
	/// <summary>
	/// NUnit tests for the WaxConsoleRunner program, run as a user runs it.
	/// </summary>
	[TestFixture]
	public class ConsoleRunnerTest
	{
		/// <summary>
		/// The google Open fails offline, so test1 fails, test 2 passes and the exit code is 1.
		/// </summary>
		[Test]
		public void RunSpreadsheet()
		{
			string output;
			Assert.AreEqual(1, RunConsoleRunner("exampletest.xlsx", out output));
			StringAssert.Contains("Test test1 failed.", output);
			StringAssert.Contains("Test 2 passed.", output);
			StringAssert.Contains("Test test1, command GotoHome:", output);
		}

		/// <summary>
		/// No argument and a missing file both end with exit code 1 and a message.
		/// </summary>
		[Test]
		public void RunRefusesBadArguments()
		{
			string output;
			Assert.AreEqual(1, RunConsoleRunner(string.Empty, out output));
			StringAssert.Contains("Usage", output);
			Assert.AreEqual(1, RunConsoleRunner("notexists.xls", out output));
			StringAssert.Contains("notexists.xls", output);
		}

		private static int RunConsoleRunner(string arguments, out string output)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "WaxConsoleRunner.exe " + arguments);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}
	}
}
