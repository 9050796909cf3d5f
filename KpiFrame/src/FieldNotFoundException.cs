/*
 * Raised by ReflectionUtility when neither the given type nor any of its base types declares the
 * named field.
 */
namespace KpiFrame {
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    public class FieldNotFoundException : Exception {
        public FieldNotFoundException() {
        }

        public FieldNotFoundException(string message) : base(message) {
        }

        public FieldNotFoundException(string message, Exception innerException) : base(message, innerException) {
        }

        /// <summary>
        /// Serialization constructor. It rebuilds the message and inner exception from serialized
        /// data, matching the Serializable attribute.
        /// </summary>
        protected FieldNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
