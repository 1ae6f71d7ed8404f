// ReSharper disable InconsistentNaming
namespace GCInterface
{
    /// <summary>
    /// Reports IP results: an address, or an error code, message and timestamp.
    /// </summary>
    public interface IGCClientIpChangeListener
    {
        void OnMyIpSuccess(string ip);

        void OnMyIpFailure(int errorCode, string errorMessage, long timestamp);
    }
}
