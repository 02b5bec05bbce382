namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    public enum AlertHelpId
    {
        ZCM0020DisconnectedZalrolin,
        ZCM0021InvalidLicense,
        ZCM0022InvalidAccessCode,
    }
}
