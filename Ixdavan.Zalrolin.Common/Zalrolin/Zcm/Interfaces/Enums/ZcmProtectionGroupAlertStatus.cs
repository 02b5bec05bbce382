namespace Ixdavan.Zalrolin.Zcm.Interfaces.Enums
{
    public enum ZcmProtectionGroupAlertStatus
    {
        Ok,
        Warning,
        Error,
    }
}
