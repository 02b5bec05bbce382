namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    public enum AlertEntity
    {
        SiteGeneral,
    }
}
