/*
 * Tests a DrareBexClient that, once built, has queued a geolocation check that runs only when
 * MainLoop.Run drains the queue and ends in a licence refusal. Cancelling before the loop runs
 * drops that check and raises CancellationEvent instead of GeolocationFailed. The listener
 * methods, called directly, raise their matching events.
 */
using System;
using ALVITIA.Ident.DrareBex.iOS;
using ALVITIA.Ident.Location.iOS;
using Foundation;
using GCInterface;
using GCiOSSDKWrapper.Wrappers;
using Xunit;

namespace Tests
{
    public class DrareBexClientTests
    {
        [Fact]
        public void RefusedCheckReachesGeolocationFailedOnceTheLoopRuns()
        {
            var client = new DrareBexClient("user-1", "Login");
            GeolocationFailedEventArgs failure = null;
            client.GeolocationFailed += (sender, e) => failure = e;

            // Nothing fails at construction, because the refusal waits on the main loop.
            Assert.Null(failure);
            MainLoop.Run();

            Assert.Equal(GCClientImp.LicenseErrorCode, failure.ErrorCode);
            Assert.Equal(GCClientImp.LicenseErrorMessage, failure.ErrorMessage);
            Assert.False(failure.NeedRetry);
        }

        [Fact]
        public void CancellingAQueuedCheckDropsIt()
        {
            var client = new DrareBexClient("user-2", "Login");
            DrareBexClientGeolocationCancellationEventArgs cancellation = null;
            var failed = false;
            client.CancellationEvent += (sender, e) => cancellation = e;
            client.GeolocationFailed += (sender, e) => failed = true;

            client.CancelCurrentGeolocation(GCCancelReason.USER_CANCELS, "user left");
            MainLoop.Run();

            Assert.True(cancellation.IsCancelled);
            Assert.Equal("user left", cancellation.Description);
            Assert.False(failed);

            // With nothing left queued, a second cancel raises CancellationEvent at once, without
            // the loop, and reports IsCancelled false; the earlier event args would still say
            // true.
            client.CancelCurrentGeolocation(GCCancelReason.USER_CANCELS, "again");
            Assert.False(cancellation.IsCancelled);
        }

        [Fact]
        public void ListenerCallbacksReachTheirEvents()
        {
            var client = new DrareBexClient("user-3", "Login");
            // Running the loop first ends the queued check before any handler is attached, so only
            // the direct listener calls below raise events.
            MainLoop.Run();
            var configChanged = false;
            string data = null;
            DrareBexClientStopUpdatingEventArgs stop = null;
            client.DeviceConfigEvent += (sender, e) => configChanged = true;
            client.GeolocationAvailable += (sender, e) => data = e.Data;
            client.StopUpdatingEvent += (sender, e) => stop = e;

            // OnLocationServicesDisabled both returns true and raises DeviceConfigEvent.
            Assert.True(client.OnLocationServicesDisabled(true, false));
            client.OnGeolocationAvailable("attestation");
            client.OnStopUpdating(7, "stopped", true);

            Assert.True(configChanged);
            Assert.Equal("attestation", data);
            Assert.Equal((7, "stopped", true), (stop.ErrorCode, stop.Message, stop.NeedRetry));
        }
    }
}
