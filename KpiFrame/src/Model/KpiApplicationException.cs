/*
 * Internal exception for misuse of the model. KpiList.InnerList throws it when the list is read
 * before Connect.
 */
namespace KpiFrame.Model {
    #region Using Directives

    using System;
    using System.Runtime.Serialization;
 
    #endregion

    class KpiApplicationException : Exception {
        public KpiApplicationException() {
        }

        public KpiApplicationException(string message) : base(message) {
        }

        public KpiApplicationException(string message, Exception innerException) : base(message, innerException) {
        }

        /// <summary>
        /// Serialization constructor that passes the data on to Exception.
        /// </summary>
        protected KpiApplicationException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
