using System;

namespace ALVITIA.Ident.Location.iOS
{
    /// <summary>
    /// Describes the event fired by <see cref="DrareBex.iOS.DrareBexClient"/> to indicate that a requested geolocation is available.
    /// </summary>
    public class GeolocationAvailableEventArgs: EventArgs
    {
        /// <summary>
        /// Set once in the constructor and never changed, so every handler of one event reads the
        /// same data.
        /// </summary>
        private readonly string data;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeolocationAvailableEventArgs"></see> class.
        /// </summary>
        /// <param name="data">
        /// A <see cref="System.String"/> containing the attestation computing.
        /// </param>
        public GeolocationAvailableEventArgs(string data)
        {
            // Stored as given, with no null or empty check.
            this.data = data;
        }

        /// <summary>
        /// Gets the <see cref="System.String"/> containing the attestation data computed by GoeComply.
        /// </summary>
        public string Data
        {
            get { return data; }
        }
    }
}
