/*
 * Holds the source and destination names with their datacenter references, the _this reference and
 * an optional force flag for serialization under urn:vim25. Only force is nullable, and
 * ShouldSerializeforce lets XmlSerializer drop it when unset.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CopyDatastoreFileRequestType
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
        public string destinationName
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference destinationDatacenter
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
        /// A null force gives false here, so no force element is written; a set value of true or
        /// false is written.
        /// </summary>
        public bool ShouldSerializeforce()
        {
            return this.force.HasValue;
        }
    }
}
