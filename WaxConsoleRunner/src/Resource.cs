namespace Wax.ConsoleRunner {
    /// <summary>
    /// Messages printed by the console runner.
    /// </summary>
    static class Resource {
        /// <summary>
        /// These are string.Format patterns, so any literal brace in them must be doubled.
        /// </summary>
        internal const string TestCompletedMessageFail = "Test {0} failed.";
        internal const string TestCompletedMessageSuccess = "Test {0} passed.";
        internal const string TestExecutionCompletedFail = "Execution completed with errors:\n{0}";
        internal const string TestExecutionCompletedSuccess = "Execution completed successfully.";
    }
}
