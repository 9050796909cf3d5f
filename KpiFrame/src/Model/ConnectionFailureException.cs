/*
 * Exception for a failed connection, with the usual four constructors for a message, an inner
 * cause and serialized state.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace KpiFrame.Model
{
    [Serializable]
    public class ConnectionFailureException : Exception 
    {
        public ConnectionFailureException()
        {
        }

        public ConnectionFailureException(string message) : base(message)
        {
        }
        
        public ConnectionFailureException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data, as the [Serializable] pattern expects.
        /// </summary>
        protected ConnectionFailureException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
    
}
