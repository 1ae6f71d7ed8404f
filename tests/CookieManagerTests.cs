/*
 * Checks that the iOS cookie manager, given a base address, returns a cookie's value by name from
 * the shared cookie storage, and null for an unknown name or for a cookie stored under another
 * host.
 */
using System;
using ALVITIA.Inf.Native.Networking;
using Foundation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CookieManagerTests
    {
        [Fact]
        public void FindsCookieOfBaseHostByName()
        {
            NSHttpCookieStorage.SharedStorage.SetCookie(new NSHttpCookie("session", "s-1", "/", "cookies.example.com"));
            NSHttpCookieStorage.SharedStorage.SetCookie(new NSHttpCookie("token", "other", "/", "elsewhere.example.com"));
            IApiCookieManager manager = new iOSApiCookieManager(new Uri("https://cookies.example.com/api/"));

            Assert.Equal("s-1", manager["session"]);
            Assert.Null(manager["missing"]);
            Assert.Null(manager["token"]);
        }
    }
}
