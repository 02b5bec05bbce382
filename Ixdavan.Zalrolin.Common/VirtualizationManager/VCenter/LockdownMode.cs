namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public enum LockdownMode
    {
        Disabled = 0,
        Normal = 1,
        Strict = 2,
        LockdownDisabled = Disabled,
        LockdownNormal = Normal,
        LockdownStrict = Strict
    }
}
