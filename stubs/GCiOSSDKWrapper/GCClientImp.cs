// Stand-in for the DrareBex iOS wrapper SDK's client. A check is answered later on the main-loop
// queue, and answered as the vendor's licence server would answer here: it always refuses.
using GCInterface;
using Foundation;
using UIKit;

namespace GCiOSSDKWrapper.Wrappers
{
    public class GCClientImp
    {
        public const int LicenseErrorCode = 403;
        public const string LicenseErrorMessage = "The licence server refused the licence.";

        private object _pendingCheck;

        public GCClientImp(UIView view)
        {
        }

        /// <summary>
        /// Queues a check for the user and reason; the client's IGCClientListener hears its outcome
        /// when the main loop runs.
        /// </summary>
        public void OnGCGeolocationAvailable(string userId, string reason)
        {
            var check = new object();
            _pendingCheck = check;
            MainLoop.Post(() =>
            {
                if (_pendingCheck != check) return;
                _pendingCheck = null;
                (this as IGCClientListener)?.OnGeolocationFailed(LicenseErrorCode, LicenseErrorMessage, false);
            });
        }

        /// <summary>
        /// Drops the queued check, and tells the client's IGCClientGeolocationCancellationListener
        /// whether there was one.
        /// </summary>
        public void CancelCurrentGeolocation(GCCancelReason reason, string detailMessage)
        {
            var cancelled = _pendingCheck != null;
            _pendingCheck = null;
            (this as IGCClientGeolocationCancellationListener)?.OnGeolocationCancellationFinished(cancelled,
                cancelled ? detailMessage : "No geolocation is in progress.");
        }
    }
}
