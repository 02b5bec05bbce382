/*
 * NotEnoughLicenses fault that adds an edition string, an entity id and a features array of
 * KeyAnyValue pairs.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseDowngradeDisallowed : NotEnoughLicenses {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string edition {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string entityId {
            get;
            set;
        }
        
        /// <summary>
        /// features is written as repeated elements with no wrapper, so a null or empty array
        /// leaves no trace in the output.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyAnyValue[] features {
            get;
            set;
        }
    }
}
