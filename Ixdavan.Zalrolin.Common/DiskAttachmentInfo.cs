namespace Ixdavan.Zalrolin.Common
{
    /// <summary>
    /// Where a disk sits on its VM: the controller type and number, and the unit on that controller.
    /// </summary>
    public class DiskAttachmentInfo
    {
        public DiskAttachmentInfo(uint controllerNumber, uint unitNumber, VMVolumeType volumeType = VMVolumeType.SCSI)
        {
            ControllerNumber = controllerNumber;
            UnitNumber = unitNumber;
            VolumeType = volumeType;
        }

        public VMVolumeType VolumeType { get; private set; }

        public uint ControllerNumber { get; private set; }

        public uint UnitNumber { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as DiskAttachmentInfo;
            return other != null && VolumeType == other.VolumeType && ControllerNumber == other.ControllerNumber && UnitNumber == other.UnitNumber;
        }

        public override int GetHashCode()
        {
            return ((int)VolumeType * 397 ^ (int)ControllerNumber) * 397 ^ (int)UnitNumber;
        }

        public override string ToString()
        {
            return VolumeType + "" + ControllerNumber + ":" + UnitNumber;
        }
    }
}
