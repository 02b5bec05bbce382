namespace Ixdavan.Zalrolin.Common.Protection
{
    public enum ProtectionGroupPriority
    {
        Low,
        Medium,
        High,
    }
}
