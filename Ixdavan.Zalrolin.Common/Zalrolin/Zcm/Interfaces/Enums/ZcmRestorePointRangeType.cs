namespace Ixdavan.Zalrolin.Zcm.Interfaces.Enums
{
    public enum ZcmRestorePointRangeType
    {
        FourHours,
        EightHours,
        TwelveHours,
        TwentyFourHours,
    }
}
