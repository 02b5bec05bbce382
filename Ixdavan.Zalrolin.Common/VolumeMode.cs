namespace Ixdavan.Zalrolin.Common
{
    public enum VolumeMode
    {
        None,
        Flat,
        RDM,
        VRDM
    }
}
