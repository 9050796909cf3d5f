using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using WatiN.Core;
using Wax.Provider;

namespace Wax.Runner
{
	/// <summary>
	/// Loads the tests of a spreadsheet and runs them, raising an event at each step; a failing
	/// command is recorded as an error and the run goes on.
	/// </summary>
	public class TestRunner : ITestManager
	{
		private string fileName;
		private readonly Collection<string> allowedFileExtensions = new Collection<string>(new[] { ".xls", ".xlsx" });
		private readonly Collection<TestError> errors = new Collection<TestError>();
		private readonly List<IE> openedBrowsers = new List<IE>();
		private Collection<Test> tests = new Collection<Test>();
		private IE browser;

		public event EventHandler LoadComplete;
		public event EventHandler ExecutionStarted;
		public event EventHandler ExecutionCompleted;
		public event EventHandler TestStarted;
		public event EventHandler TestCompleted;
		public event EventHandler<TestErrorEventArgs> TestErrorOccured;
		public event EventHandler<TestProgressEventArgs> Progress;

		public TestRunner()
		{
		}

		/// <summary>
		/// Initialises a runner for a spreadsheet.
		/// </summary>
		/// <exception cref="FileNotFoundException">The file does not exist.</exception>
		/// <exception cref="ArgumentException">The file is not a spreadsheet.</exception>
		public TestRunner(string fileName)
		{
			if (!File.Exists(fileName))
			{
				throw new FileNotFoundException("The test file could not be found.", fileName);
			}
			if (!allowedFileExtensions.Contains(Path.GetExtension(fileName).ToLowerInvariant()))
			{
				throw new ArgumentException("The test file must be one of: " + string.Join(", ", allowedFileExtensions), "fileName");
			}
			this.fileName = fileName;
		}

		/// <summary>
		/// Stores any value unchanged, including null or empty; nothing validates it.
		/// </summary>
		public string FileName{
			get{ return fileName; }
			set{ fileName = value; }
		}

		public Collection<string> AllowedFileExtensions{
			get{ return allowedFileExtensions; }
		}

		public Collection<Test> Tests{
			get{ return tests; }
		}

		public Collection<TestError> Errors{
			get{ return errors; }
		}

		/// <summary>
		/// Every window that becomes the browser during a run is closed when the run ends.
		/// </summary>
		[CLSCompliant(false)]
		public IE Browser{
			get{ return browser; }
			set{
				browser = value;
				if (value != null && !openedBrowsers.Contains(value))
				{
					openedBrowsers.Add(value);
				}
			}
		}

		/// <summary>
		/// Reads the tests of FileName through the configured data provider.
		/// </summary>
		public void Load()
		{
			tests = WaxDataManager.Provider.ParseFile(fileName);
			OnEvent(LoadComplete, this);
		}

		/// <summary>
		/// Runs every command of every test in order.
		/// </summary>
		public void Execute()
		{
			OnEvent(ExecutionStarted, this);
			errors.Clear();
			ExecutionContext context = new ExecutionContext(this);
			int totalNumberOfSteps = 0;
			foreach (Test test in tests)
			{
				totalNumberOfSteps += test.Commands.Count;
			}
			int numberOfCompletedSteps = 0;
			try
			{
				foreach (Test test in tests)
				{
					test.Errors.Clear();
					OnEvent(TestStarted, test);
					foreach (Command command in test.Commands)
					{
						try
						{
							command.Execute(context);
						}
						catch (Exception exception)
						{
							TestError error = new TestError(test, command, exception);
							test.Errors.Add(error);
							errors.Add(error);
							if (TestErrorOccured != null)
							{
								TestErrorOccured(this, new TestErrorEventArgs(error));
							}
						}
						numberOfCompletedSteps++;
						if (Progress != null)
						{
							Progress(this, new TestProgressEventArgs(totalNumberOfSteps, numberOfCompletedSteps));
						}
					}
					OnEvent(TestCompleted, test);
				}
			}
			finally
			{
				openedBrowsers.ForEach(opened => opened.Close());
				openedBrowsers.Clear();
				browser = null;
			}
			OnEvent(ExecutionCompleted, this);
		}

		private static void OnEvent(EventHandler handler, object sender)
		{
			if (handler != null)
			{
				handler(sender, EventArgs.Empty);
			}
		}
	}
}
