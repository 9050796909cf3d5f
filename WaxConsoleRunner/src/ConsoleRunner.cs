/*
 * Runs the tests in one file through the Wax runner library and reports the outcome to the
 * console. Run resets the error flag, attaches two handlers to the runner's events, then loads and
 * executes. The per-test handler writes a success or failure line for each completed test, and the
 * execution handler writes a summary and sets the flag that ErrorsOccured exposes.
 */
using System;
using System.Text;
using System.Globalization;
using WaxRunnerLib = Wax.Runner;

namespace Wax.ConsoleRunner {
    class ConsoleRunner {
        #region Class Level Variables
        private string fileName;
        /// <summary>
        /// Set only when the runner itself reports errors at the end of execution; individual test
        /// failures do not set it.
        /// </summary>
        private bool errorsOccured;
        #endregion

        #region Construction
        public ConsoleRunner(string fileName) {
            FileName = fileName;
        }
        #endregion

        #region Public Methods        
        public void Run() {
            // Reset on every Run so a reused instance does not keep a failure from an earlier run.
            errorsOccured = false;
            WaxRunnerLib.TestRunner testRunner = new WaxRunnerLib.TestRunner(fileName);
            // Handlers are attached before Load and Execute so completion events raised during
            // those calls reach them.
            testRunner.TestCompleted +=
                new EventHandler(TestRunnerTestCompleted);
            testRunner.ExecutionCompleted +=
                new EventHandler(TestRunnerExecutionCompleted);

            testRunner.Load();           
            testRunner.Execute();
        }
        #endregion

        #region Private Methods
        private void TestRunnerTestCompleted(Object sender, EventArgs e) {
            // Senders that are not a Test are ignored without output.
            Test test = sender as Test;
            if (test != null) {
                // A test counts as failed when it has at least one error.
                if (test.Errors.Count > 0) {
                    Program.WriteError(
                        string.Format(CultureInfo.InvariantCulture,
                                      Resource.TestCompletedMessageFail, test.Id));
                } else {
                    Program.WriteSuccess(
                        string.Format(CultureInfo.InvariantCulture,
                                      Resource.TestCompletedMessageSuccess, test.Id));
                }
            }
        }

        private void TestRunnerExecutionCompleted(Object sender, EventArgs e) {
            WaxRunnerLib.TestRunner testRunner = sender as WaxRunnerLib.TestRunner;
            if (testRunner != null) {
                if (testRunner.Errors.Count > 0) {
                    errorsOccured = true;
                    StringBuilder errorMessages = new StringBuilder();
                    foreach (TestError error in testRunner.Errors) {
                        // Each error goes on its own line, and the joined text fills the single
                        // placeholder of the failure message.
                        errorMessages.Append(error.ToString() + Environment.NewLine);
                    }

                    Program.WriteError(
                        string.Format(CultureInfo.InvariantCulture,
                                      Resource.TestExecutionCompletedFail,
                                      errorMessages.ToString()));

                } else {
                    Program.WriteSuccess(Resource.TestExecutionCompletedSuccess);
                }
            }
        }
        #endregion

        #region Properties
        public string FileName {
            get {
                return fileName;
            }
            set {
                fileName = value;
            }
        }

        /// <summary>
        /// Read-only view of the flag, false until an execution-completed event finds runner
        /// errors.
        /// </summary>
        public bool ErrorsOccured {
            get {
                return errorsOccured;
            }
        }
        #endregion
    }
}
