// Stand-in for the DrareBex native iOS SDK's binding (namespace ALVITIA.Ident.DrareBex): its
// configuration, its client and the events it raises. A request is answered later on the main-loop
// queue, and answered as the vendor's licence server would answer here: it always refuses.
// A position, a server's cancellation or a stop for another error is raised only by a test's own
// call of the Raise methods.
using System;
using Foundation;

namespace ALVITIA.Ident.DrareBex
{
    public enum EnvironmentType
    {
        Development,
        Production
    }

    public enum PermissionBehaviorType
    {
        DisableCheck
    }

    public enum GeolocationError
    {
        InProgress,
        ComplyKitEventBusy,
        DeniedLocationPermission,
        InvalidLicense,
        Cancelled
    }

    public enum GCResponseCode
    {
        Success,
        BoundDeviceMismatch,
        ForteMismatch,
        RuleViolation,
        PerimeterCheckFailed,
        ReferenceApiError
    }

    public class GCConfiguration
    {
        public bool EventLogging { get; set; }
        public EnvironmentType Environment { get; set; }
        public PermissionBehaviorType InvalidEssentialPermissionBehavior { get; set; }
        public PermissionBehaviorType InvalidNonessentialPermissionBehavior { get; set; }
        public string AuthenticationToken { get; set; }
        public bool ShouldScanForExistingAP { get; set; }
    }

    public class GCManager
    {
        public static GCManager SharedInstance { get; } = new GCManager();

        private GCConfiguration _configuration;

        public void InitiateGCSDKConfiguration(GCConfiguration configuration)
        {
            _configuration = configuration;
        }
    }

    public class GCException : Exception
    {
        public GCException(string errorMessage) : base(errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }
    }

    public class GCResult
    {
        public string Commentary { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string MediumDegradeReason { get; set; }
        public GCResponseCode ResponseCode { get; set; }
        public NSSet RiskCodes { get; set; } = new NSSet();
    }

    public class GeolocationAvailableEventArgs : EventArgs
    {
        public GCResult GcResult { get; set; }
    }

    public class GeolocationFailedEventArgs : EventArgs
    {
        public GeolocationError GcError { get; set; }
        public GCException GcException { get; set; }
    }

    public class DrareBexClientStopUpdatingEventArgs : EventArgs
    {
        public GeolocationError GcError { get; set; }
        public GCException GcException { get; set; }
    }

    public class DrareBexClientGeolocationCancellationEventArgs : EventArgs
    {
        public GCResult Result { get; set; }
    }

    public class DrareBexClient
    {
        public const string LicenseErrorMessage = "The licence server refused the authentication token.";

        private object _queuedRequest;

        public event EventHandler<GeolocationAvailableEventArgs> DidGetPosition;
        public event EventHandler<GeolocationFailedEventArgs> DidFailToUpdatePosition;
        public event EventHandler<DrareBexClientStopUpdatingEventArgs> DidStopUpdating;
        public event EventHandler DidGetConfigUpdate;
        public event Action<string> DidTurnOffEssentialBluetooth;
        public event EventHandler<DrareBexClientGeolocationCancellationEventArgs> DidCancelLocation;

        public string GcReason { get; private set; }

        public void SetGcReasonTo(string reason)
        {
            GcReason = reason;
        }

        /// <summary>
        /// Queues the request; one asked for while another is queued fails at once with InProgress.
        /// </summary>
        public void RequestForGeolocation()
        {
            if (_queuedRequest != null)
            {
                Fail(GeolocationError.InProgress, "A geolocation request is already in progress.");
                return;
            }
            var request = new object();
            _queuedRequest = request;
            MainLoop.Post(() =>
            {
                if (_queuedRequest != request) return;
                _queuedRequest = null;
                Fail(GeolocationError.InvalidLicense, LicenseErrorMessage);
                RaiseDidStopUpdating(GeolocationError.InvalidLicense, LicenseErrorMessage);
            });
        }

        public void CancelLocationRequest(uint reason)
        {
            _queuedRequest = null;
            RaiseDidStopUpdating(GeolocationError.Cancelled, $"The geolocation request was cancelled ({reason}).");
        }

        public void RaiseDidGetPosition(GCResult result) =>
            DidGetPosition?.Invoke(this, new GeolocationAvailableEventArgs { GcResult = result });

        public void RaiseDidCancelLocation(GCResult result) =>
            DidCancelLocation?.Invoke(this, new DrareBexClientGeolocationCancellationEventArgs { Result = result });

        public void RaiseDidStopUpdating(GeolocationError error, string message) =>
            DidStopUpdating?.Invoke(this, new DrareBexClientStopUpdatingEventArgs { GcError = error, GcException = new GCException(message) });

        private void Fail(GeolocationError error, string message) =>
            DidFailToUpdatePosition?.Invoke(this, new GeolocationFailedEventArgs { GcError = error, GcException = new GCException(message) });
    }
}
