using System;

namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// Reads the API's cookies by name.
    /// </summary>
    public interface IApiCookieManager
    {
        String this[String name] { get; }
    }
}
