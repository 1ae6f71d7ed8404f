namespace ALVITIA.Ident.Location.Enums
{
    /// <summary>
    /// The server's answer to a check, numbered as the SDK numbers its response codes.
    /// </summary>
    public enum ServerResponseCode
    {
        Success = 0,
        BoundDeviceMismatch = 1,
        ForteMismatch = 2,
        RuleViolation = 3,
        PerimeterCheckFailed = 4,
        ReferenceApiError = 5
    }
}
