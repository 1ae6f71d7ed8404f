using System;
using ALVITIA.Inf.Native.Networking;
using Dorvitro.Hosting.iOS;
using Foundation;
using UIKit;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // 001: the API's cookies, read by name.
            var storage = NSHttpCookieStorage.SharedStorage;
            storage.SetCookie(new NSHttpCookie("session", "abc123", "/", "api.example.com"));
            storage.SetCookie(new NSHttpCookie("locale", "en-US", "/", "api.example.com"));
            storage.SetCookie(new NSHttpCookie("session", "other", "/", "other.example.com"));
            var cookies = new iOSApiCookieManager(new Uri("https://api.example.com/"));
            Console.WriteLine($"001 cookie session: {cookies["session"] ?? "(none)"}");
            Console.WriteLine($"001 cookie missing: {cookies["missing"] ?? "(none)"}");

            // 002: the game host's own window and the OpenGL view it shows.
            var host = new iOSGameHost();
            var shown = ((UINavigationController)host.Window.RootViewController).TopViewController.View;
            Console.WriteLine($"002 window {host.Window.Frame.Size}, key {host.Window.IsKeyWindow}; shown view frame {shown.Frame}");
        }
    }
}
