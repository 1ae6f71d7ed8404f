/*
 * Declares the contract a geolocation client exposes: getters and setters for request context such
 * as user, phone, reason, session, custom fields and license, registration of callback listeners,
 * one-shot requests with an optional timeout, continuous updating with start, stop and status, and
 * an IP-watching service with its own listener and acknowledgement call. The request methods
 * return void, so results and failures arrive only through the listener interfaces.
 */
using System.Collections.Generic;
using GCInterface.Form;

// ReSharper disable InconsistentNaming
namespace GCInterface
{
    public interface IGCClient
    {
        void InitDrareBexClient();

        void SetEventListener(IGCClientListener listener);

        void SetDeviceConfigEventListener(IGCClientDeviceConfigListener listener);

        void SetStopUpdatingListener(IGCCLientStopUpdatingListener listener);

        void SetBluetoothListener(IGCClientBluetoothListener listener);

        void SetUserId(string userId);

        string GetUserId();

        void SetUserPhoneNumber(string userPhoneNumber);

        string GetUserPhoneNumber();

        void SetGeolocationReason(string geoReason);

        string GetGeolocationReason();

        void SetLicense(string license);

        string GetRequestUUID();

        void SetCustomFields(Dictionary<string, string> customFields);

        Dictionary<string, string> GetCustomFields();

        void StartMyIpService(IGCClientIpChangeListener listener);

        void StopMyIpService();

        void AckMyIpSuccess();

        bool IsMyIpServiceRunning();

        void RequestGeolocation();

        void RequestGeolocation(int timeout);

        void StartUpdating();

        void StopUpdating();

        bool IsUpdating();

        /// <summary>
        /// The outcome goes to the listener passed here, not to the one registered by
        /// SetEventListener.
        /// </summary>
        void CancelCurrentGeolocation(GCCancelReason reason, string detailMessage,
            IGCClientGeolocationCancellationListener listener);

        bool IsGeolocationInProgress();

        void SetUserSessionID(string userSessionID);

        string GetCurrentUserSessionID();

        void InvalidateUserSession();

        void SetReasonCode(GCReasonCode reasonCode);

        GCReasonCode GetReasonCode();
    }
}
