/*
 * Receives a cancellation's outcome: whether it was cancelled, plus a description.
 */
namespace GCInterface
{
    public interface IGCClientGeolocationCancellationListener
    {
        void OnGeolocationCancellationFinished(bool isCancelled, string description);
    }
}
