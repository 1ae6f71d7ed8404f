/*
 * Exception carrying an error code, text and a retry flag; Message is overridden to return the
 * stored text because the base Exception constructor never receives it.
 */
using System;

// ReSharper disable CheckNamespace

namespace GCInterface.Form
{
    public class DrareBexClientException : Exception
    {
        public const int NO_ERROR = 0;

        private int errorCode;
        private string message;
        private bool needRetry;

        public override string Message => message;

        public DrareBexClientException(int errorCode, string message, bool needRetry)
        {
            this.errorCode = errorCode;
            this.message = message;
            this.needRetry = needRetry;
        }
    }
}
