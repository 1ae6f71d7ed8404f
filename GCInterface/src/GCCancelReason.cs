// ReSharper disable InconsistentNaming

namespace GCInterface
{
    /// <summary>
    /// Reasons passed to CancelCurrentGeolocation; NO_REASON is the zero value, so
    /// default(GCCancelReason) yields it.
    /// </summary>
    public enum GCCancelReason
    {
        NO_REASON,
        USER_CANCELS,
        APP_ENTER_BACKGROUND,
        REQUEST_NO_LONGER_NEEDED,
        REQUEST_TAKES_TOO_LONG,
        OTHERS
    }
}
