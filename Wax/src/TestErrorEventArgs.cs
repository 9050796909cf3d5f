using System;

namespace Wax
{
    /// <summary>
    /// Carries the TestError of a failed command to event handlers.
    /// </summary>
    public class TestErrorEventArgs : EventArgs
    {
        private readonly TestError error;

        public TestErrorEventArgs(TestError error)
        {
            this.error = error;
        }

        public TestError Error
        {
            get { return error; }
        }
    }
}
