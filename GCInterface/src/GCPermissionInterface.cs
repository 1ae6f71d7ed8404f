/*
 * Pairs an asynchronous permission-checking contract with the status it returns; both are nested
 * in an otherwise empty class, so callers name them GCPermissionInterface.IGCPermission and
 * GCPermissionInterface.GCPermissionStatus, and Unknown is the status enum's default.
 */
using System.Threading.Tasks;

namespace GCInterface
{
    public class GCPermissionInterface
    {
        public interface IGCPermission
        {
            Task<GCPermissionStatus> HasRequiredPermission(bool includePreciseLocationPermission,
                bool includeBluetoothPermission);

            Task<GCPermissionStatus> RequestRequiredPermission(bool includePreciseLocationPermission,
                bool includeBluetoothPermission);
        }

        public enum GCPermissionStatus
        {
            Unknown,
            Denied,
            Disabled,
            Granted,
            Restricted
        }
    }
}
