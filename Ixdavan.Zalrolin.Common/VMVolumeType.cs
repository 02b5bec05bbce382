namespace Ixdavan.Zalrolin.Common
{
    public enum VMVolumeType
    {
        SCSI,
        NVMe
    }
}
