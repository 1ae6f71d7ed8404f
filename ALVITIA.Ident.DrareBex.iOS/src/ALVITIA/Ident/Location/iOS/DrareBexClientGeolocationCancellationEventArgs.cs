using System;

namespace ALVITIA.Ident.Location.iOS
{
    /// <summary>
    /// Describes the event fired by <see cref="DrareBex.iOS.DrareBexClient"/> to indicate that a requested geolocation has been cancelled.
    /// </summary>
    public class DrareBexClientGeolocationCancellationEventArgs: EventArgs
    {
        /// <summary>
        /// Both fields are readonly and set only in the constructor, so a handler sees the same
        /// values the client passed, however many subscribers run.
        /// </summary>
        private readonly bool _isCancelled;
        private readonly string _description;

        /// <summary>
        /// Initializes a new instance of the <see cref="DrareBexClientGeolocationCancellationEventArgs"></see> class.
        /// </summary>
        /// <param name="isCancelled">
        /// A value indicating cancellation of a requested geolocation.
        /// </param>
        /// <param name="description">
        /// A <see cref="System.String"/> representing the description of cancellation event.
        /// </param>
        public DrareBexClientGeolocationCancellationEventArgs(bool isCancelled, string description)
        {
            // No null check is made here, so Description can be null if the caller passes null.
            _isCancelled = isCancelled;
            _description = description;
        }

        /// <summary>
        /// Gets a value indicating whether the requested geolocation has been cancelled.
        /// </summary>
        public bool IsCancelled
        {
            // This carries the outcome the client reports, so a handler should check it rather
            // than assume the cancellation took effect.
            get { return _isCancelled; }
        }

        /// <summary>
        /// Gets the <see cref="System.String"/> describing the cancellation event.
        /// </summary>
        public string Description
        {
            get { return _description; }
        }
    }
}
