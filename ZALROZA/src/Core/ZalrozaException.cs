/*
 * Defines the exception type used for this program's errors, carrying a ZalrozaErrorCode and an
 * optional text code. The two public constructors that take a message write it to ZalrozaLogger as
 * soon as the exception is created, even before it is thrown. The serialization constructor does
 * not log and does not set ErrorCode.
 */
using System;
using System.Runtime.Serialization;

namespace ZALROZA.Core
{
    [Serializable]
    class ZalrozaException : Exception
    {
        public Core.ZalrozaErrorCode ZalrozaError { get; set; }

        public string ErrorCode { get; set; }

        public ZalrozaException() : base() { }

        public ZalrozaException(string message, ZalrozaErrorCode zalrozaError, string errCode="") : base(message)
        {
            ZalrozaError = zalrozaError;
            ErrorCode = errCode;
            ZalrozaLogger.Instance.LogError(message, "");
        }

        /// <summary>
        /// The logged details hold the inner exception's message and its stack trace.
        /// </summary>
        public ZalrozaException(string message, Exception inner, ZalrozaErrorCode zalrozaError) : base(message, inner)
        {
            ZalrozaError = zalrozaError;
            ZalrozaLogger.Instance.LogError(message, string.Format("{0}\n{1}", inner.Message, inner.StackTrace));
        }

        protected ZalrozaException(SerializationInfo info, StreamingContext context, ZalrozaErrorCode zalrozaError) : base(info, context)
        {
            ZalrozaError = zalrozaError;
        }
    }
}
