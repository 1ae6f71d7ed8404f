using System;
using System.Threading.Tasks;
using ALVITIA.Ident.DrareBex;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.iOS
{
    /// <summary>
    /// This library provides the functionality to send geo-location requests to the DrareBex servers.
    /// </summary>
    /// <remarks>
    /// Native features must be implemented per platform (ie. iOS, Android, and UWP).
    /// </remarks>
    public class GeoLocationClient : BaseGeoLocationClient
    {
        /// <inheritdoc/>
        public override void SetGeoLocationClient(string license)
        {
            GCConfiguration configuration = new GCConfiguration
            {
                EventLogging = false,

#if __UAT__
                Environment = EnvironmentType.Development,
#else
                Environment = EnvironmentType.Production,
#endif
                
                InvalidEssentialPermissionBehavior = PermissionBehaviorType.DisableCheck,
                InvalidNonessentialPermissionBehavior = PermissionBehaviorType.DisableCheck,
                AuthenticationToken = license,
                ShouldScanForExistingAP = false
            };

            GCManager.SharedInstance.InitiateGCSDKConfiguration(configuration);
        }

        /// <inheritdoc/>
        protected override void RequestGeoLocation()
        {
            // Set the Reason
            Client.SetGcReasonTo(Geofence.Reason);

            _ = new DrareBexLocationDelegate(this, _locationAnalyticsTracker);

            try
            {
                Client.RequestForGeolocation();
            }
            catch (Exception e)
            {
                Console.WriteLine($"Exception while requesting geolocation. {e}");
            }
        }

        public void SetResult(LocationUpdateReceivedArgs status)
        {
            this.TaskCompletionSource.TrySetResult(status);
        }

        public void SetCancelled()
        {
            this.TaskCompletionSource.TrySetCanceled();
        }

        public override void ChangeDrareBexClientReasonTo(string newReason)
        {
            Client.SetGcReasonTo(newReason);
        }

        public override void CancelGeolocation(GeoLocationCancellationReason reason)
        {
            Client.CancelLocationRequest((uint)reason);
        }
    }
}
