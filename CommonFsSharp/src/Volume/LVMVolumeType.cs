/*
 * Kinds of LVM logical volume layout: linear, striped or mirrored.
 */
using CommonFsSharp.Interfaces;
using Ixdavan.Vba.Infra;

namespace CommonFsSharp.Volume
{
    public enum LVMVolumeType
    {
        LinearLogical,
        StripedLogical,
        MirroredLogical
    }
}
