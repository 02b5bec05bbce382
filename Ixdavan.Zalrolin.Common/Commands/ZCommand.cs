namespace Ixdavan.Zalrolin.Common.Commands
{
    public enum ZCommand
    {
        CreateProtectionGroup,
        UpdateProtectionGroup
    }
}
