namespace Ixdavan.Zalrolin.Zcm.Interfaces.Enums
{
    public enum ZcmProtectionGroupStateVisual
    {
        Protected,
        Recovery,
        SelfProtected,
    }
}
