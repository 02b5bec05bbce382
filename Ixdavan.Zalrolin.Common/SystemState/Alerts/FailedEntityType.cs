namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    public enum FailedEntityType
    {
        DisconnectedZalrolin,
        InvalidLicense,
    }
}
