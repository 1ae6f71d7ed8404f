using System.Threading.Tasks;
using ALVITIA.Ident.DrareBex;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location
{
    /// <summary>
    /// Checks the device's location for a geofence through the DrareBex SDK; each platform
    /// implements how the SDK is configured and asked.
    /// </summary>
    public abstract class BaseGeoLocationClient
    {
        protected ILocationAnalyticsTracker _locationAnalyticsTracker;

        /// <summary>
        /// The tracker each outcome of a check is reported to.
        /// </summary>
        public ILocationAnalyticsTracker LocationAnalyticsTracker
        {
            init { _locationAnalyticsTracker = value; }
        }

        /// <summary>
        /// The SDK's client that answers this client's checks.
        /// </summary>
        public DrareBexClient Client { get; } = new DrareBexClient();

        /// <summary>
        /// The geofence of the check in progress.
        /// </summary>
        public Geofence Geofence { get; private set; }

        public bool IsMockingLocationsEnabled { get; set; }

        /// <summary>
        /// Completed with the outcome of the check in progress.
        /// </summary>
        public TaskCompletionSource<LocationUpdateReceivedArgs> TaskCompletionSource { get; private set; }

        /// <summary>
        /// Configures the SDK with the given licence.
        /// </summary>
        public abstract void SetGeoLocationClient(string license);

        public abstract void ChangeDrareBexClientReasonTo(string newReason);

        public abstract void CancelGeolocation(GeoLocationCancellationReason reason);

        /// <summary>
        /// Starts a check of the device's location for the geofence; the task gives its outcome.
        /// </summary>
        public Task<LocationUpdateReceivedArgs> RequestGeoLocationAsync(Geofence geofence)
        {
            Geofence = geofence;
            TaskCompletionSource = new TaskCompletionSource<LocationUpdateReceivedArgs>();
            RequestGeoLocation();
            return TaskCompletionSource.Task;
        }

        protected abstract void RequestGeoLocation();
    }
}
