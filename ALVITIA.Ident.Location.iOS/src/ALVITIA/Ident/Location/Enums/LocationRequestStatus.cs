/*
 * Outcomes of a location check, reported to the analytics tracker.
 */
namespace ALVITIA.Ident.Location.Enums
{
    public enum LocationRequestStatus
    {
        LocationFound,
        OutsideOfGeofence,
        LocationNotFound
    }
}
