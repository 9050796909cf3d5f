/*
 * Raised by SharePointList when the wrapped list lacks one of the fields it requires: Title, Goal
 * or Value.
 */
namespace KpiFrame.Sharepoint {
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    public class ListDefinitionException : Exception {
        public ListDefinitionException() {
        }

        public ListDefinitionException(string message) : base(message) {
        }

        public ListDefinitionException(string message, Exception innerException) : base(message, innerException) {
        }

        /// <summary>
        /// Serialization constructor. It rebuilds the exception from serialized data, matching the
        /// Serializable attribute.
        /// </summary>
        protected ListDefinitionException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
