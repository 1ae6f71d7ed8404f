using System;
using UIKit;
using Foundation;

using GCInterface;
using GCiOSSDKWrapper.Wrappers;

namespace ALVITIA.Ident.DrareBex.iOS
{
    /// <summary>
    /// Defines the geolocation manager to use DrareBex with Xamarin.iOS project.
    /// </summary>
    public class DrareBexClient: GCClientImp, IGCClientListener, IGCCLientStopUpdatingListener, IGCClientDeviceConfigListener, IGCClientGeolocationCancellationListener
    {
        /// <summary>
        /// These are public delegate fields rather than events, so any holder can invoke them or
        /// overwrite a subscriber by assigning with = instead of +=.
        /// </summary>
        public EventHandler<Location.iOS.GeolocationAvailableEventArgs> GeolocationAvailable;
        public EventHandler<GeolocationFailedEventArgs> GeolocationFailed;
        public EventHandler<DrareBexClientStopUpdatingEventArgs> StopUpdatingEvent;
        public EventHandler DeviceConfigEvent;
        public EventHandler<Location.iOS.DrareBexClientGeolocationCancellationEventArgs> CancellationEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="DrareBexClient"></see> class.
        /// </summary>
        /// <param name="userId">
        /// A <see cref="System.String"/> representing the user ID that can be provided for segmentation of geolocation checks.
        /// </param>
        /// <param name="geoLocationReason">
        /// A <see cref="System.String"/> representing the reason of why the geolocation is requested.
        /// </param>
        public DrareBexClient(string UserId, string GeoLocationReason) : base(new UINavigationController().NavigationBar)
        {
            // The check starts from within the constructor, so a caller can only attach handlers
            // after that call returns.
            OnGCGeolocationAvailable(UserId, GeoLocationReason);
        }

        #region Callbacks.

        /// <summary>
        /// Delegate method called when the geolocation has successfully completed. 
        /// </summary>
        /// <param name="data">
        /// A <see cref="System.String"/> containing the attestation computing.
        /// </param>
        public void OnGeolocationAvailable(string data)
        {
            // The null-conditional invoke means a result reported with no handler attached is
            // dropped, not queued.
            GeolocationAvailable?.Invoke(this, new Location.iOS.GeolocationAvailableEventArgs(data));
        }

        /// <summary>
        /// Delegate method called when the geolocation has failed.
        /// </summary>
        /// <param name="errorCode">
        /// An <see cref="System.Int32"/> defining the error code.
        /// </param>
        /// <param name="errorMessage">
        /// A <see cref="System.String"/> containing the error message.
        /// </param>
        /// <param name="needRetry">
        /// A <see cref="System.Boolean"/> stating wheter a failed geolocation could be retried or not.
        /// </param>
        public void OnGeolocationFailed(int errorCode, string errorMessage, bool needRetry)
        {
            // The error code, message and retry flag go to handlers as received, and with no
            // handler the failure is dropped.
            GeolocationFailed?.Invoke(this, new GeolocationFailedEventArgs(errorCode, errorMessage, needRetry));
        }

        /// <summary>
        /// Delegate method called when the geolocation client has stopped updating coordinates.
        /// </summary>
        public void OnStopUpdating(int errorCode, string message, bool needRetry)
        {
            // This takes the same code, message and retry arguments as a failure, and with no
            // handler attached the notice is dropped.
            StopUpdatingEvent?.Invoke(this, new DrareBexClientStopUpdatingEventArgs(errorCode, message, needRetry));
        }


        /// <summary>
        /// Delegate method called when a ongoing geolocation has been cancelled.
        /// </summary>
        /// <param name="isCancelled">
        /// <see cref="System.Boolean"/> stating the outcome of the cancellation.
        /// </param>
        /// <param name="description">
        /// <see cref="System.String"/> containing a detailed description of the cancellation outcome.
        /// </param>
        public void OnGeolocationCancellationFinished(bool isCancelled, string description)
        {
            // The isCancelled value is passed on as received, so handlers can tell a cancellation
            // that succeeded from one that did not.
            CancellationEvent?.Invoke(this, new Location.iOS.DrareBexClientGeolocationCancellationEventArgs(isCancelled, description));
        }

        /// <summary>
        /// Delegate method called when location services of the device are turned off.
        /// </summary>
        /// <param name="gpsLocation">
        /// A <see cref="System.Boolean"/> stating whether GPS location is off.
        /// </param>
        /// <param name="wifiAndNetWorkLocation">
        /// A <see cref="System.Boolean"/> stating whether Wi-Fi and network location is off.
        /// </param>
        public bool OnLocationServicesDisabled(bool gpsLocation, bool wifiAndNetWorkLocation)
        {
            // The notice is handed on to the handlers, and the client is told it was handled.
            DeviceConfigEvent?.Invoke(this, EventArgs.Empty);
            return true;
        }
        #endregion

        /// <summary>
        /// Cancels an ongoing geolocation.
        /// </summary>
        /// <param name="reason">
        /// A <see cref="GCCancelReason"/> containing the reason of cancellling the geolocation.
        /// </param>
        /// <param name="detailMessage">
        /// A <see cref="System.String"/> containing a detailed description of geolocation cancellation.
        /// </param>
        public void CancelCurrentGeolocation(GCInterface.GCCancelReason reason, string detailMessage)
        {
            // The call goes explicitly to the base class so it does not recurse into this method,
            // which shares its name and signature.
            base.CancelCurrentGeolocation(reason, detailMessage);
        }
    }
}
