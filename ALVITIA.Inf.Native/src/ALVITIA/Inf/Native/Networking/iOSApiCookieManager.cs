/*
 * Looks up a cookie's value by name in the shared iOS cookie storage, counting only cookies whose
 * domain equals the host of the base address given at construction.
 */
using System;
using System.Linq;
using Foundation;

namespace ALVITIA.Inf.Native.Networking
{
    public class iOSApiCookieManager : IApiCookieManager
    {
        #region - Private Declarations -

        private readonly String _baseHost;

        #endregion

        #region - Constructor -

        public iOSApiCookieManager(Uri baseUri)
        {
            // Only the base address's host is kept, since that is what a cookie's domain holds.
            _baseHost = baseUri.Host;
        }

        #endregion

        #region IApiCookieManager implementation

        public String this[String name]
        {
            get
            {
                var cookies = NSHttpCookieStorage.SharedStorage.Cookies;
                // The domain must equal the host exactly, so with host "api.example.com" a cookie
                // stored for ".example.com" is skipped.
                var cookieFound = cookies.FirstOrDefault(c => c.Name == name && c.Domain == _baseHost);
                // Null means no matching cookie; if several match, the first in storage order
                // wins.
                return cookieFound?.Value;
            }
        }

        #endregion
    }
}
