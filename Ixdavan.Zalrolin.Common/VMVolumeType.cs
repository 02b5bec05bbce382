namespace Ixdavan.Zalrolin.Common
{
    public enum VMVolumeType
    {
        SCSI,
        IDE,
        SATA,
        NVMe
    }
}
