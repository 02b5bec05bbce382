/*
 * Ties an entity, identified by id, scope and display name, to an assigned
 * LicenseManagerLicenseInfo, with extra attributes held as KeyAnyValue pairs.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseAssignmentManagerLicenseAssignment : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string entityId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string scope {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string entityDisplayName {
            get;
            set;
        }
        
        /// <summary>
        /// assignedLicense nests a full LicenseManagerLicenseInfo, so that license's labels,
        /// properties and optional used count travel inside this element.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseManagerLicenseInfo assignedLicense {
            get;
            set;
        }
        
        /// <summary>
        /// properties is written as repeated elements, and a null or empty array writes none.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyAnyValue[] properties {
            get;
            set;
        }
    }
}
