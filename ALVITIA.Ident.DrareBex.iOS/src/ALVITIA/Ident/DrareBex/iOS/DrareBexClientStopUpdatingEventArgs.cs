using System;

namespace ALVITIA.Ident.DrareBex.iOS
{
    /// <summary>
    /// Describes the event fired by <see cref="DrareBexClient"/> to indicate that the client has stopped updating coordinates.
    /// </summary>
    public class DrareBexClientStopUpdatingEventArgs: EventArgs
    {
        private readonly int errorCode;
        private readonly string message;
        private readonly bool needRetry;

        /// <summary>
        /// Initializes a new instance of the <see cref="DrareBexClientStopUpdatingEventArgs"></see> class.
        /// </summary>
        public DrareBexClientStopUpdatingEventArgs(int errorCode, string message, bool needRetry)
        {
            this.errorCode = errorCode;
            this.message = message;
            this.needRetry = needRetry;
        }

        /// <summary>
        /// Gets the <see cref="System.Int32"/> defining the error code.
        /// </summary>
        public int ErrorCode
        {
            get { return errorCode; }
        }

        /// <summary>
        /// Gets the <see cref="System.String"/> containing the message.
        /// </summary>
        public string Message
        {
            get { return message; }
        }

        /// <summary>
        /// Gets a value stating whether updating could be retried.
        /// </summary>
        public bool NeedRetry
        {
            get { return needRetry; }
        }
    }
}
