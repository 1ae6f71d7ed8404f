using System.Collections.Generic;
using ALVITIA.Ident.Location.Enums;

namespace ALVITIA.Ident.Location.Interfaces
{
    /// <summary>
    /// Records the outcome of each location check.
    /// </summary>
    public interface ILocationAnalyticsTracker
    {
        void TrackLocationViewerCompleted(string source, string eventName, string viewer, LocationRequestStatus status, Dictionary<string, string> additionalProperties);
    }
}
