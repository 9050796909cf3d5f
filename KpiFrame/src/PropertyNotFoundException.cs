/*
 * Raised by ReflectionUtility's property getter and setter when no type in the instance's
 * hierarchy declares the named property.
 */
namespace KpiFrame {
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    public class PropertyNotFoundException : Exception {
        public PropertyNotFoundException(string message, Exception innerException) : base(message, innerException) {
        }

        public PropertyNotFoundException(string message) : base(message) {
        }

        public PropertyNotFoundException() {
        }

        /// <summary>
        /// Serialization constructor. It rebuilds the exception from serialized data, matching the
        /// Serializable attribute.
        /// </summary>
        protected PropertyNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
