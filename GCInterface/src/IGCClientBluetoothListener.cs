/*
 * Receives Bluetooth problems, disabled or unpermitted, each with a message string.
 */
namespace GCInterface
{
    public interface IGCClientBluetoothListener
    {
        void OnBluetoothDisable(string message);

        void OnBluetoothPermissionNotGranted(string message);
    }
}
