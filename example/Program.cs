using System;
using ALVITIA.Inf.Native.Networking;
using System.Collections.Generic;
using ALVITIA.Ident.DrareBex.iOS;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Social.iOS.Renderers;
using ALVITIA.Wallets.WalletSDK.iOS;
using ALVITIA.Wallets.WalletSDK.iOS.CustomRenderers;
using Dorvitro.Hosting.iOS;
using Foundation;
using GCInterface;
using UIKit;
using WebKit;
using Xamarin.Forms;

namespace Example
{
    public static class Program
    {
        // The host's analytics: prints each tracked outcome of a location check.
        private class PrintingTracker : ILocationAnalyticsTracker
        {
            public void TrackLocationViewerCompleted(string source, string eventName, string viewer, LocationRequestStatus status, Dictionary<string, string> additionalProperties)
            {
                Console.WriteLine($"Geolocation tracked {eventName}: {status}");
            }
        }

        public static void Main()
        {
            // The host starts Xamarin.Forms, as an iOS app does before it uses any part.
            Forms.Init();

            // ALVITIA.Inf.Native: the API's cookies, read by name.
            var storage = NSHttpCookieStorage.SharedStorage;
            storage.SetCookie(new NSHttpCookie("session", "abc123", "/", "api.example.com"));
            storage.SetCookie(new NSHttpCookie("locale", "en-US", "/", "api.example.com"));
            storage.SetCookie(new NSHttpCookie("session", "other", "/", "other.example.com"));
            var cookies = new iOSApiCookieManager(new Uri("https://api.example.com/"));
            Console.WriteLine($"Cookie session: {cookies["session"] ?? "(none)"}");
            Console.WriteLine($"Cookie missing: {cookies["missing"] ?? "(none)"}");

            // Dorvitro.Hosting.iOS: the game host's own window and the OpenGL view it shows.
            var host = new iOSGameHost();
            var shown = ((UINavigationController)host.Window.RootViewController).TopViewController.View;
            Console.WriteLine($"Game host window {host.Window.Frame.Size}, key {host.Window.IsKeyWindow}; shown view frame {shown.Frame}");

            // ALVITIA.Social.iOS: the social web view renderers.
            var social = new SocialWebViewRenderer();
            social.SetElement(new WebView { Source = new UrlWebViewSource { Url = "https://social.example.com/feed" } });
            Console.WriteLine($"SocialWebViewRenderer loaded {social.Url.AbsoluteString}");
            var config = new WKWebViewConfiguration();
            var media = new MediaPlaybackOverrideSocialWebViewRenderer(config);
            media.SetElement(new WebView { Source = new UrlWebViewSource { Url = "https://social.example.com/video" } });
            Console.WriteLine($"MediaPlaybackOverrideSocialWebViewRenderer loaded {media.Url.AbsoluteString}, kept its configuration: {media.Configuration == config}");

            // ALVITIA.Ident.DrareBex.iOS: one DrareBex check that runs and is refused by the licence server, one cancelled before the loop runs.
            var refused = new DrareBexClient("user-1", "Login");
            refused.GeolocationFailed += (sender, e) => Console.WriteLine($"DrareBex check failed: {e.ErrorCode} {e.ErrorMessage} (retry {e.NeedRetry})");
            var cancelled = new DrareBexClient("user-2", "Login");
            cancelled.CancellationEvent += (sender, e) => Console.WriteLine($"DrareBex check cancelled: {e.IsCancelled} ({e.Description})");
            cancelled.CancelCurrentGeolocation(GCCancelReason.USER_CANCELS, "The user left the page.");
            MainLoop.Run();

            // ALVITIA.Ident.Location.iOS: a licensed geolocation check for a geofence.
            var geoLocation = new ALVITIA.Ident.Location.iOS.GeoLocationClient { LocationAnalyticsTracker = new PrintingTracker() };
            geoLocation.SetGeoLocationClient("example-licence");
            var check = geoLocation.RequestGeoLocationAsync(new Geofence
            {
                Reason = "Login",
                Boundary = { (-75.6, 39.7), (-73.9, 39.7), (-73.9, 41.4), (-75.6, 41.4) }
            });
            MainLoop.Run();
            var outcome = check.Result;
            Console.WriteLine($"Geolocation check ended: {outcome.Exception?.Message}");

            // ALVITIA.Wallets.WalletSDK.iOS: the wallet SDK starts on the main thread, then the popup plugin and the Entry renderer.
            Wallet.Init();
            Console.WriteLine($"Wallet: main loop ran {MainLoop.Run()} queued action(s)");
            Wallet.InitPopup();
            var entry = (CustomPaymentEntryRenderer)Xamarin.Forms.Platform.iOS.Platform.CreateRenderer(new Entry());
            Console.WriteLine($"Entry rendered by {entry.GetType().Name}: border {entry.Control.BorderStyle}, return key {entry.Control.ReturnKeyType}");
        }
    }
}
