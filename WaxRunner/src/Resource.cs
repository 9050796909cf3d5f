namespace Wax.Runner
{
    /// <summary>
    /// Strings shown by the window.
    /// </summary>
    internal static class Resource
    {
        /// <summary>
        /// Shown after the text of a test's node while the test runs.
        /// </summary>
        internal const string TestNodeExecutingSuffix = "(running...)";
    }
}
