using System;

namespace ALVITIA.Ident.DrareBex.iOS
{
    /// <summary>
    /// Describes the event fired by <see cref="DrareBexClient"/> to indicate that a requested geolocation has failed.
    /// </summary>
    public class GeolocationFailedEventArgs: EventArgs
    {
        private readonly int errorCode;
        private readonly string errorMessage;
        private readonly bool needRetry;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeolocationFailedEventArgs"></see> class.
        /// </summary>
        public GeolocationFailedEventArgs(int errorCode, string errorMessage, bool needRetry)
        {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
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
        /// Gets the <see cref="System.String"/> containing the error message.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        /// <summary>
        /// Gets a value stating whether the failed geolocation could be retried.
        /// </summary>
        public bool NeedRetry
        {
            get { return needRetry; }
        }
    }
}
