namespace Ixdavan.Common.Alerts
{
    public enum SystemStateAlertLevel
    {
        Low,
        Medium,
        High,
    }
}
