namespace ALVITIA.Ident.Location.Enums
{
    /// <summary>
    /// A risk the server found in a check; Unknown stands for a code this library does not know.
    /// </summary>
    public enum RiskCode
    {
        Unknown,
        MockLocation,
        Jailbroken,
        Vpn
    }
}
