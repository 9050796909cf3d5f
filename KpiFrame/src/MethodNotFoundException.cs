using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace KpiFrame
{
    /// <summary>
    /// Represents a Method not found exception.
    /// </summary>
    [Serializable]
    public class MethodNotFoundException : Exception
    {
        /// <summary>
        ///  Initializes a new instance of the MethodNotFoundException class.
        /// </summary>
        public MethodNotFoundException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MethodNotFoundException class 
        /// with a specified error message.
        /// </summary>
        /// <param name="message"></param>
        public MethodNotFoundException(string message) : base(message) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the MethodNotFoundException class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public MethodNotFoundException(string message, Exception innerException) : base(message, innerException) 
        {
        }

        /// <summary>
        ///  Initializes a new instance of the MethodNotFoundException class with serialized data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected MethodNotFoundException(SerializationInfo info, StreamingContext context) : base (info, context) 
        { 
        }
    }

}
