/*
 * Holds the description of one network port as a serializable record in the urn:vim25 XML
 * namespace. Every value sits in a public auto-property, and the type has no logic of its own.
 * Both XmlSerializer and DataContractSerializer name each element after its property, so renaming
 * a property changes the name on the wire. Most members are strings, which XmlSerializer leaves
 * out when they are null. The device-name strings sit beside nested HostVirtualNic, PhysicalNic
 * and IscsiStatus objects, and each of those serializes as a child element of its own.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class IscsiPortInfo : DynamicData {
        
        /// <summary>
        /// The vnicDevice string and the nested vnic object are separate members, and nothing here
        /// keeps them in step. A caller may set one, both or neither, and the same holds for the
        /// pnic pair.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public HostVirtualNic vnic {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string pnicDevice {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public PhysicalNic pnic {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string switchName {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string switchUuid {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string portgroupName {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string portgroupKey {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string portKey {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string opaqueNetworkId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string opaqueNetworkType {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string opaqueNetworkName {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string externalId {
            get;
            set;
        }
        
        /// <summary>
        /// complianceStatus nests an IscsiStatus. When that status has entries in its reason array,
        /// they are written as repeated child elements.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IscsiStatus complianceStatus {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string pathStatus {
            get;
            set;
        }
    }
}
