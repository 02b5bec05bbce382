namespace Ixdavan.Zalrolin.Zcm.Interfaces.Enums
{
    public enum ZcmServiceProfileRetentionPolicyEnum
    {
        Standard,
        Extended,
    }
}
