namespace Ixdavan.Zalrolin.Zcm.Interfaces.Enums
{
    public enum ZcmSchedulePeriodType
    {
        Daily,
        Weekly,
    }
}
