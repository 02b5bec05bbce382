/*
 * Carries the source and destination names and datacenter references, a VirtualDiskSpec for the
 * destination, the _this reference and an optional force flag, serialized under urn:vim25. As in
 * CopyDatastoreFileRequestType, force alone is nullable and is guarded by a ShouldSerialize
 * method.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CopyVirtualDiskRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string sourceName
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference sourceDatacenter
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string destName
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference destDatacenter
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualDiskSpec destSpec
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool? force
        {
            get;
            set;
        }



        /// <summary>
        /// XmlSerializer calls this by name; it returns false while force is null, so the element
        /// is dropped rather than sent as xsi:nil.
        /// </summary>
        public bool ShouldSerializeforce()
        {
            return this.force.HasValue;
        }
    }
}
