using System;
using System.Runtime.Serialization;

namespace Wax {
    /// <summary>
    /// Raised when a script command fails while running. Only the three-argument constructor
    /// records which command failed; the others leave Command as the base class sets it.
    /// </summary>
    public class ExcecutionException : CommandException {
        /// <summary>
        /// Initializes a new instance of the ExcecutionException class with a specified error
        /// message, a reference to the inner exception that is the cause of this exception,
        /// and a reference to the container command.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
        /// <param name="command">The current command that cause the exception.</param>
        public ExcecutionException(string message, Exception innerException, Command command)
            : base(message, innerException) {
                // The command is stored as given, with no null check, so reports can name the
                // failing step.
                this.Command = command;
        }

        /// <summary>
        /// Initializes a new instance of the ExcecutionException class with a specified error
        /// message
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public ExcecutionException(string message)
            : base(message) { }

        /// <summary>
        /// Initializes a new instance of the ExcecutionException class.
        /// </summary>
        public ExcecutionException() : base() { }

        /// <summary>
        /// Serialization constructor. It reads nothing of its own, so only what the base class
        /// restores from info survives deserialization.
        /// </summary>
        protected ExcecutionException(SerializationInfo info,
            StreamingContext context) : base(info, context) {
        }
    }
}
