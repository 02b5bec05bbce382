namespace Ixdavan.Zalrolin.Common.VolumeManagement
{
    public class RecoveryVolumeLocation
    {
    }
}
