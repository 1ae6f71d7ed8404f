/*
 * Tests GeoLocationClient through its DrareBex client, whose callbacks the tests raise directly. A
 * geofenced request stays pending until the main loop runs or a callback arrives. Each outcome is
 * mapped to a result and reported to a recording tracker.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.DrareBex;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.iOS;
using ALVITIA.Ident.Location.Models;
using Foundation;
using Xunit;

namespace Tests
{
    public class GeoLocationClientTests
    {
        /// <summary>
        /// Records every completed-location report, so tests can check its order, status and extra
        /// properties such as GeoLocationError.
        /// </summary>
        private class Tracker : ILocationAnalyticsTracker
        {
            public List<(string EventName, LocationRequestStatus Status, Dictionary<string, string> Properties)> Tracked { get; } = new();

            public void TrackLocationViewerCompleted(string source, string eventName, string viewer, LocationRequestStatus status, Dictionary<string, string> additionalProperties)
            {
                Tracked.Add((eventName, status, additionalProperties));
            }
        }

        private readonly Tracker _tracker = new Tracker();
        private readonly GeoLocationClient _client;

        public GeoLocationClientTests()
        {
            // xUnit builds a new instance for each test, and the main loop is shared static state,
            // so running it first drains checks left queued by earlier tests before this test's
            // client is built.
            MainLoop.Run();
            _client = new GeoLocationClient { LocationAnalyticsTracker = _tracker };
            _client.SetGeoLocationClient("licence-key");
        }

        /// <summary>
        /// A 10 by 10 square with corners at 0 and 10, so a point such as (5, 4) falls inside and
        /// (5, 11) falls outside, because 11 exceeds 10.
        /// </summary>
        private static Geofence Square() => new Geofence
        {
            Reason = "Login",
            Boundary = { (0, 0), (10, 0), (10, 10), (0, 10) }
        };

        private Task<LocationUpdateReceivedArgs> Request() => _client.RequestGeoLocationAsync(Square());

        [Fact]
        public void CheckEndsWithLicenceRefusal()
        {
            var check = Request();
            Assert.False(check.IsCompleted);

            // The queued check runs here, and the licence refusal comes back as a completed result
            // holding a GCException, not as a faulted task.
            MainLoop.Run();

            Assert.Equal(DrareBexClient.LicenseErrorMessage, ((GCException)check.Result.Exception).ErrorMessage);
            Assert.Equal("Login", _client.Client.GcReason);
            Assert.All(_tracker.Tracked, t => Assert.Equal(LocationRequestStatus.LocationNotFound, t.Status));
            Assert.Equal("InvalidLicense", _tracker.Tracked[0].Properties["GeoLocationError"]);
        }

        [Fact]
        public void PositionIsMappedAndTrackedByGeofence()
        {
            var inside = Request();
            // Raising the position callback completes the request without the main loop running.
            _client.Client.RaiseDidGetPosition(new GCResult
            {
                Latitude = 5,
                Longitude = 4,
                ResponseCode = GCResponseCode.Success,
                RiskCodes = new NSSet(new NSString("Vpn"), new NSString("unheard-of"))
            });

            Assert.Equal((5d, 4d), (inside.Result.Latitude, inside.Result.Longitude));
            Assert.Equal(ServerResponseCode.Success, inside.Result.ResponseCode);
            // Risk codes keep their order, and a string with no matching RiskCode becomes Unknown.
            Assert.Equal(new[] { RiskCode.Vpn, RiskCode.Unknown }, inside.Result.RiskCodes);
            Assert.Equal(LocationRequestStatus.LocationFound, _tracker.Tracked[0].Status);

            // A second client on the same tracker, never given a licence key, adds the second
            // tracked entry; longitude 11 lies past the square's edge at 10.
            var outside = new GeoLocationClient { LocationAnalyticsTracker = _tracker };
            _ = outside.RequestGeoLocationAsync(Square());
            outside.Client.RaiseDidGetPosition(new GCResult { Latitude = 5, Longitude = 11 });

            Assert.Equal(LocationRequestStatus.OutsideOfGeofence, _tracker.Tracked[1].Status);
        }

        [Fact]
        public void SecondRequestWhileOneIsQueuedComesBackInProgress()
        {
            _ = Request();

            // The first request is still queued, so the second completes at once and is the only
            // one tracked so far, as InProgress.
            var second = Request();

            Assert.True(second.IsCompleted);
            Assert.Equal("InProgress", _tracker.Tracked[0].Properties["GeoLocationError"]);
        }

        [Fact]
        public void DeniedPermissionRequiresLocationAccess()
        {
            var check = Request();

            _client.Client.RaiseDidStopUpdating(GeolocationError.DeniedLocationPermission, "denied");

            // A denied-permission stop completes the request with a flag asking for location
            // access.
            Assert.True(check.Result.IsLocationAccessRequired);
        }

        [Fact]
        public void ServerCancellationCompletesOnlyForRejections()
        {
            var ruleViolation = Request();
            _client.Client.RaiseDidCancelLocation(new GCResult { ResponseCode = GCResponseCode.RuleViolation, Commentary = "rule" });
            Assert.Equal(ServerResponseCode.RuleViolation, ruleViolation.Result.ResponseCode);
            Assert.Equal("rule", ruleViolation.Result.Commentary);
            // A rule violation leaves RiskCodes null, while the reference-API error below gives an
            // empty list.
            Assert.Null(ruleViolation.Result.RiskCodes);

            var referenceError = new GeoLocationClient { LocationAnalyticsTracker = _tracker };
            var referenceCheck = referenceError.RequestGeoLocationAsync(Square());
            referenceError.Client.RaiseDidCancelLocation(new GCResult { ResponseCode = GCResponseCode.ReferenceApiError });
            Assert.Empty(referenceCheck.Result.RiskCodes);

            var other = new GeoLocationClient { LocationAnalyticsTracker = _tracker };
            var otherCheck = other.RequestGeoLocationAsync(Square());
            other.Client.RaiseDidCancelLocation(new GCResult { ResponseCode = GCResponseCode.Success });
            // A cancellation callback with a success code completes nothing; only rejection codes
            // end the request.
            Assert.False(otherCheck.IsCompleted);
        }

        [Fact]
        public void ReasonChangesAndCancelEndsTheQueuedCheck()
        {
            var check = Request();

            _client.ChangeDrareBexClientReasonTo("Interval");
            _client.CancelGeolocation(GeoLocationCancellationReason.UserCancels);
            // Cancelling before the loop runs drops the queued check, so the licence refusal is
            // never tracked and only the Cancelled report remains.
            MainLoop.Run();

            Assert.Equal("Interval", _client.Client.GcReason);
            Assert.Equal("Cancelled", Assert.Single(_tracker.Tracked).Properties["GeoLocationError"]);
            Assert.True(check.IsCompleted);
        }

        [Fact]
        public void GeofenceExcludesTheNotchOfAConcaveBoundary()
        {
            var lShape = new Geofence { Boundary = { (0, 0), (10, 0), (10, 4), (4, 4), (4, 10), (0, 10) } };

            Assert.True(lShape.IsWithinGeofence(2, 8));
            Assert.True(lShape.IsWithinGeofence(8, 2));
            // (8, 8) lies inside the L's bounding box but in its cut-out corner, so only a test
            // against the actual polygon rejects it.
            Assert.False(lShape.IsWithinGeofence(8, 8));
            Assert.False(lShape.IsWithinGeofence(-1, 2));
        }
    }
}
