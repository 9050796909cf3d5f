using System;
using System.Globalization;

namespace Wax
{
    /// <summary>
    /// A command of a test that failed, with the exception it raised.
    /// </summary>
    public class TestError
    {
        private readonly Test test;
        private readonly Command command;
        private readonly Exception exception;

        /// <summary>
        /// No argument is checked for null, but ToString reads all three, so each must be set.
        /// </summary>
        public TestError(Test test, Command command, Exception exception)
        {
            this.test = test;
            this.command = command;
            this.exception = exception;
        }

        public Test Test
        {
            get { return test; }
        }

        public Command Command
        {
            get { return command; }
        }

        public Exception Exception
        {
            get { return exception; }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Test {0}, command {1}: {2}",
                test.Id, command.Id, exception.Message);
        }
    }
}
