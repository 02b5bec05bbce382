using System;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common
{
    [DataContract]
    public class DiskAttachmentInfo : IEquatable<DiskAttachmentInfo>
    {
        public DiskAttachmentInfo(uint controllerNumber, uint unitNumber, VMVolumeType volumeType = VMVolumeType.SCSI)
        {
            ControllerNumber = controllerNumber;
            UnitNumber = unitNumber;
            VolumeType = volumeType;
        }

        [DataMember]
        public uint ControllerNumber { get; private set; }

        [DataMember]
        public uint UnitNumber { get; private set; }

        [DataMember]
        public VMVolumeType VolumeType { get; private set; }

        public bool Equals(DiskAttachmentInfo other)
        {
            return other != null && ControllerNumber == other.ControllerNumber && UnitNumber == other.UnitNumber && VolumeType == other.VolumeType;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DiskAttachmentInfo);
        }

        public override int GetHashCode()
        {
            return (int)(ControllerNumber * 16 + UnitNumber) ^ (int)VolumeType << 8;
        }

        public override string ToString()
        {
            return string.Format("{0} controller {1}, unit {2}", VolumeType, ControllerNumber, UnitNumber);
        }
    }
}
