/*
 * Adds disk-specific fields to FileInfo for XML and data-contract serialization. Each nullable
 * value field is paired with a ShouldSerialize method, which XmlSerializer finds by naming
 * convention and calls to decide whether to write that element. Reference-typed fields are simply
 * omitted when null.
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
    public class VmDiskFileInfo : FileInfo
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string diskType { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<long> capacityKb { get; set; }

        /// <summary>
        /// Returns false only when capacityKb is null, so an unset size writes no element, while a
        /// value of 0 is still written as an element.
        /// </summary>
        public bool ShouldSerializecapacityKb()
        {
            return this.capacityKb.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<int> hardwareVersion { get; set; }

        public bool ShouldSerializehardwareVersion()
        {
            return this.hardwareVersion.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public string controllerType { get; set; }

        /// <summary>
        /// XmlElement on an array writes each string as its own repeated diskExtents element with
        /// no wrapper element; a null array writes no elements.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string[] diskExtents { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> thin { get; set; }

        public bool ShouldSerializethin()
        {
            return this.thin.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public VmDiskFileEncryptionInfo encryption { get; set; }

        public VmDiskFileInfo()
        {
        }
    }
}
