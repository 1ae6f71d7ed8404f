// ReSharper disable InconsistentNaming

namespace GCInterface
{
    public interface IGCCLientStopUpdatingListener
    {
        /// <summary>
        /// Carries the same fields as DrareBexClientException: an error code, a message and a retry
        /// hint.
        /// </summary>
        void OnStopUpdating(int errorCode, string message, bool needRetry);
    }
}
