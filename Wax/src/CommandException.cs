using System;
using System.Runtime.Serialization;

namespace Wax
{
    /// <summary>
    /// Base class of the exceptions raised by a script command.
    /// </summary>
    [Serializable]
    public class CommandException : Exception
    {
        [NonSerialized]
        private Command command;

        public CommandException()
        {
        }

        public CommandException(string message) : base(message)
        {
        }

        public CommandException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected CommandException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The command that failed.
        /// </summary>
        public Command Command
        {
            get { return command; }
            set { command = value; }
        }
    }
}
