/*
 * Reports disabled location services with GPS and Wi-Fi/network flags, returning a bool.
 */
namespace GCInterface
{
    public interface IGCClientDeviceConfigListener
    {
        bool OnLocationServicesDisabled(bool gpsLocation, bool wifiAndNetWorkLocation);
    }
}
