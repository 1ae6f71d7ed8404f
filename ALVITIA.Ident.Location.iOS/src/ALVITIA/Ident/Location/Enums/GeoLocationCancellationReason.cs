/*
 * Reasons a caller can give when it cancels a geolocation check.
 */
namespace ALVITIA.Ident.Location.Enums
{
    public enum GeoLocationCancellationReason
    {
        NoReason,
        UserCancels,
        AppEnterBackground,
        RequestNoLongerNeeded,
        RequestTakesTooLong,
        Others
    }
}
