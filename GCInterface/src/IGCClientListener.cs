/*
 * Receives geolocation data as a string, or a failure with code, message and retry flag.
 */
namespace GCInterface
{
    public interface IGCClientListener
    {
        void OnGeolocationAvailable(string data);

        void OnGeolocationFailed(int errorCode, string errorMessage, bool needRetry);
    }
}
