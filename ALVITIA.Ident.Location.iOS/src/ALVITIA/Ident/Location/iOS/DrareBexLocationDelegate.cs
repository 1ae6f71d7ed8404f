using System;
using System.Collections.Generic;
using ALVITIA.Ident.DrareBex;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.iOS
{
    /// <summary>
    /// A delegate class which implements the DrareBex delegate.
    /// </summary>
    class DrareBexLocationDelegate
	{
        #region --- Private members ---

        private ILocationAnalyticsTracker _locationAnalyticsTracker;
        private GeoLocationClient _geoLocationClient;

        #endregion



        /// <summary>
        /// Initializes a new instance of the <see cref="T:ALVITIA.Ident.Location.iOS.DrareBexLocationDelegate" /> class.
        /// </summary>
        /// <param name="geoLocationClient">The GeoLocationClient to call actions on.</param>
        /// <param name="locationAnalyticsTracker">The location analytics tracker.</param>
        public DrareBexLocationDelegate(GeoLocationClient geoLocationClient, ILocationAnalyticsTracker locationAnalyticsTracker)
        {
            // Each new instance subscribes its handlers to the shared Client events, so every
            // construction adds another set of handlers to the same client.
            _locationAnalyticsTracker = locationAnalyticsTracker;
            _geoLocationClient = geoLocationClient;
           
            // Add event listeners
            geoLocationClient.Client.DidGetPosition += OnGeoLocationAvailable;
            // Failure, stop and cancellation handlers all feed the same pending result. Whichever
            // completes it first decides the answer.
            geoLocationClient.Client.DidFailToUpdatePosition += OnGeoLocationFailed;
            geoLocationClient.Client.DidStopUpdating += OnStoppedUpdating;
            geoLocationClient.Client.DidGetConfigUpdate += OnDeviceConfigEvent;
            geoLocationClient.Client.DidTurnOffEssentialBluetooth += DidTurnOffBluetooth;
            geoLocationClient.Client.DidCancelLocation += OnCancellation;
        }

        /// <summary>
        /// GeoLocationAvailable delegate method. This will be called to inform a GeoLocation is successful.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Geolocation availability info.</param>
        public void OnGeoLocationAvailable(object sender, GeolocationAvailableEventArgs e)
        {
            // Get whether the client is mock enabled.
            bool isMockingEnabled = _geoLocationClient.IsMockingLocationsEnabled;

            // Risk codes from the SDK's native list are mapped into this library's RiskCode values
            // before they are handed back.
            List<RiskCode> mappedRiskCodes = RiskCodeConverter.ConvertRiskCodes(e.GcResult.RiskCodes.AllObjects);

            // ResponseCode is converted by its number like the cancellation path, so the SDK and
            // ServerResponseCode numbering must stay aligned.
            var locationUpdateEventArgs = new LocationUpdateReceivedArgs()
            {
                Commentary = e.GcResult.Commentary,
                IsMockLocationDetected = isMockingEnabled,
                Latitude = e.GcResult.Latitude,
                Longitude = e.GcResult.Longitude,
                MediumDegradeReason = e.GcResult.MediumDegradeReason,
                ResponseCode = (ServerResponseCode)e.GcResult.ResponseCode,
                RiskCodes = mappedRiskCodes
            };

            // SetResult goes through TrySetResult, so only the first call completes the pending
            // request. The outside-geofence outcome is not part of these args. It shows up only in
            // the analytics status below.
            _geoLocationClient.SetResult(locationUpdateEventArgs);
            
            // A null Geofence skips the area check, so the position counts as inside.
            // IsWithinGeofence takes longitude before latitude, the reverse of the order used
            // elsewhere here.
            bool isDeviceOutsideGeofence = (_geoLocationClient.Geofence != null && !_geoLocationClient.Geofence.IsWithinGeofence(e.GcResult.Longitude, e.GcResult.Latitude));
            
            // The status starts as found and is downgraded only by a failed geofence check. It
            // feeds analytics, not the returned args.
            var status = LocationRequestStatus.LocationFound;
            
            if (isDeviceOutsideGeofence)
            {
                Console.WriteLine("Location is outside of geofence.");
                status = LocationRequestStatus.OutsideOfGeofence;
                // need to send back `results` object
                _geoLocationClient.SetResult(locationUpdateEventArgs);
            }


            // Track location found event
            var additionalProperties = new Dictionary<string, string>()
            {
                { "IsMockLocationDetected", isMockingEnabled.ToString() },
                { "IsDeviceOutsideGeofence", isDeviceOutsideGeofence.ToString() },
                { "ResponseCode", ((ServerResponseCode)e.GcResult.ResponseCode).ToString() },
            };
            // Analytics are recorded for every position, whether or not the request was already
            // completed.
            _locationAnalyticsTracker.TrackLocationViewerCompleted(nameof(DrareBexLocationDelegate), "DidGetPosition", "Position", status, additionalProperties);
        }

        /// <summary>
        /// GeoLocationFailed delegate method. This will be called to inform a GeoLocation failed scenario.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="error">A GeolocationFailedEventArgs object.</param>
        public void OnGeoLocationFailed(object sender, GeolocationFailedEventArgs error)
        {
            var args = new LocationUpdateReceivedArgs()
            {
                IsMockLocationDetected = _geoLocationClient.IsMockingLocationsEnabled,
                Exception = error.GcException,
                RiskCodes = new List<RiskCode>()
            };
            
            // Only these two errors complete the pending request. Every other failure code leaves
            // it open for a later stop or cancellation event to answer.
            switch (error.GcError)
            {
                case GeolocationError.InProgress:
                case GeolocationError.ComplyKitEventBusy:
                    _geoLocationClient.SetResult(args);
                    break;
                default:
                    // Ignored geolocation error will come back as a kCLErrorDomain Code.Unknown
                    break;
            }


            // Track location not found event
            var additionalProperties = new Dictionary<string, string>()
            {
                { "IsMockLocationDetected", args.IsMockLocationDetected.ToString() },
                { "Exception", ((GCException)args.Exception).ErrorMessage },
                { "GeoLocationError", error.GcError.ToString() }
            };
            // Every failure is tracked as LocationNotFound, including the errors that do not
            // complete the request.
            _locationAnalyticsTracker.TrackLocationViewerCompleted(nameof(DrareBexLocationDelegate), "DidFailToUpdatePosition", "Position", LocationRequestStatus.LocationNotFound, additionalProperties);
        }

        /// <summary>
        /// GeoLocationStoppedUpdating delegate method. This will be called to inform a GeoLocation is stopped updating.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">A GeolocationStopedArgs object.</param>
        public void OnStoppedUpdating(object sender, DrareBexClientStopUpdatingEventArgs e)
        {
            var args = new LocationUpdateReceivedArgs()
            {
                IsMockLocationDetected = _geoLocationClient.IsMockingLocationsEnabled,
                Exception = e.GcException,
                RiskCodes = new List<RiskCode>()
            };

            // Both branches complete the request. Denied permission also sets
            // IsLocationAccessRequired so callers can ask the user for location access.
            switch (e.GcError)
            {
                case GeolocationError.DeniedLocationPermission:
                    args.IsLocationAccessRequired = true;
                    _geoLocationClient.SetResult(args);
                    break;
                default:
                    _geoLocationClient.SetResult(args);
                    break;
            }


            // Track location stopped event
            var additionalProperties = new Dictionary<string, string>()
            {
                { "IsMockLocationDetected", args.IsMockLocationDetected.ToString() },
                { "Exception", ((GCException)args.Exception).ErrorMessage },
                { "GeoLocationError", e.GcError.ToString() }
            };
            // Stops are always tracked as LocationNotFound, whatever the error code.
            _locationAnalyticsTracker.TrackLocationViewerCompleted(nameof(DrareBexLocationDelegate), "DidStopUpdating", "Position", LocationRequestStatus.LocationNotFound, additionalProperties);
        }
        
        /// <summary>
        /// GeoLocationConfigEvent delegate method. This will be called to inform a GeoLocation configuration event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">An EventArgs object.</param>
        public void OnDeviceConfigEvent(object sender, EventArgs e)
        {
            // Config updates are logged only and never touch the pending result.
            Console.WriteLine("DidGetConfigUpdate event received.");
        }
        
        /// <summary>
        /// GeoLocationTurnOffEssentialBluetooth delegate method. This will be called to inform a GeoLocation bluetooth event.
        /// </summary>
        /// <param name="message">The message received when Bluetooth is turned off. This is usually the literal string "bluetooth_turnoff" which means that the device owner must turn Bluetooth back on to be able to get an appropriate DrareBex location.</param>
        public void DidTurnOffBluetooth(string message)
        {
            // Turning Bluetooth off is logged only. It neither completes nor cancels the request.
            Console.WriteLine("DidTurnOffBluetooth event received.");
        }
        
        /// <summary>
        /// GeoLocationCancellation delegate method. This will be called to inform a GeoLocation cancellation event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">A DrareBexClientGeolocationCancellationEventArgs object.</param>
        public void OnCancellation(object sender, DrareBexClientGeolocationCancellationEventArgs e)
        {
            // The SDK response code is converted by its number, so both enums must keep the same
            // numeric values for each code.
            var code = (ServerResponseCode)e.Result.ResponseCode;

            switch (code)
            {
                // These rejections complete the request without RiskCodes, leaving the property at
                // its default. ReferenceApiError below differs only by supplying an empty list.
                case ServerResponseCode.BoundDeviceMismatch:
                case ServerResponseCode.ForteMismatch:
                case ServerResponseCode.RuleViolation:
                case ServerResponseCode.PerimeterCheckFailed:
                    _geoLocationClient.SetResult(new LocationUpdateReceivedArgs
                    {
                        IsMockLocationDetected = _geoLocationClient.IsMockingLocationsEnabled,
                        Commentary = e.Result.Commentary,
                        MediumDegradeReason = e.Result.MediumDegradeReason,
                        ResponseCode = code
                    });
                    break;
                // ReferenceApiError keeps the server commentary but returns an empty risk-code
                // list rather than the default.
                case ServerResponseCode.ReferenceApiError:
                    _geoLocationClient.SetResult(new LocationUpdateReceivedArgs
                    {
                        IsMockLocationDetected = _geoLocationClient.IsMockingLocationsEnabled,
                        Commentary = e.Result.Commentary,
                        MediumDegradeReason = e.Result.MediumDegradeReason,
                        ResponseCode = code,
                        RiskCodes = new List<RiskCode>()
                    });
                    break;
                // Other cancellation codes are only logged and do not complete the pending
                // request.
                default:
                    Console.WriteLine($"Geolocation Cancellation event received for response code: {e.Result.ResponseCode} ");
                    break;
            }


            // Track location canceled event
            var additionalProperties = new Dictionary<string, string>()
            {
                { "IsMockLocationDetected", _geoLocationClient.IsMockingLocationsEnabled.ToString() },
                { "Commentary", e.Result.Commentary },
                { "MediumDegradeReason", e.Result.MediumDegradeReason },
                { "ResponseCode", code.ToString() }
            };
            // Cancellations are tracked as LocationNotFound even when the code leaves the request
            // open.
            _locationAnalyticsTracker.TrackLocationViewerCompleted(nameof(DrareBexLocationDelegate), "DidCancelLocation", "Position", LocationRequestStatus.LocationNotFound, additionalProperties);
        }


    }
}
