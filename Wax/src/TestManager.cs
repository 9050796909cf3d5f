using System;
using System.Collections.ObjectModel;
using WatiN.Core;

namespace Wax
{
    /// <summary>
    /// Runs a set of tests in one browser; the first failing command stops the run.
    /// </summary>
    public class TestManager : ITestManager, IDisposable
    {
        private readonly Collection<Test> tests = new Collection<Test>();
        private IE browser;

        public Collection<Test> Tests
        {
            get { return tests; }
        }

        [CLSCompliant(false)]
        public IE Browser
        {
            get { return browser; }
            set { browser = value; }
        }

        /// <summary>
        /// Runs every command of every test in order.
        /// </summary>
        public void Execute()
        {
            ExecutionContext context = new ExecutionContext(this);
            foreach (Test test in tests)
            {
                foreach (Command command in test.Commands)
                {
                    command.Execute(context);
                }
            }
        }

        public void Dispose()
        {
            if (browser != null)
            {
                browser.Close();
            }
        }
    }
}
