namespace ZALROZA.Core
{
    /// <summary>
    /// Refund type asked by an API caller; each maps to a refund code (TOPOS "0600", VATOFF "1000",
    /// NONE and NORMAL "0000").
    /// </summary>
    public enum RefundType
    {
        NONE,
        NORMAL,
        TOPOS,
        VATOFF
    }
}
