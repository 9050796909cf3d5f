using System;
using System.Runtime.Serialization;

namespace Wax
{
    /// <summary>
    /// Raised when a command's find method finds no element or window.
    /// </summary>
    [Serializable]
    public class FindMethodException : CommandException
    {
        public FindMethodException()
        {
        }

        public FindMethodException(string message) : base(message)
        {
        }

        public FindMethodException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected FindMethodException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
