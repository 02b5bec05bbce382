/*
 * Carries per-field booleans for the details of a VmDiskFileQuery. The first three are plain bool,
 * so they are always serialized and a new instance writes them as false. The last four are
 * nullable and appear only when given a value, through ShouldSerialize methods that XmlSerializer
 * matches by name.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmDiskFileQueryFlags : DynamicData
    {
        /// <summary>
        /// Because this field is not nullable, a caller who never sets it still sends an explicit
        /// false rather than leaving the element out.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public bool diskType { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public bool capacityKb { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public bool hardwareVersion { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> controllerType { get; set; }

        /// <summary>
        /// Only XmlSerializer consults this method. DataContractSerializer ignores the
        /// ShouldSerialize convention.
        /// </summary>
        public bool ShouldSerializecontrollerType()
        {
            return this.controllerType.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> diskExtents { get; set; }

        public bool ShouldSerializediskExtents()
        {
            return this.diskExtents.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> thin { get; set; }

        public bool ShouldSerializethin()
        {
            return this.thin.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> encryption { get; set; }

        public bool ShouldSerializeencryption()
        {
            return this.encryption.HasValue;
        }

        public VmDiskFileQueryFlags()
        {
        }
    }
}
