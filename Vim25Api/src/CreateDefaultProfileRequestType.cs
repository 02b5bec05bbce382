/*
 * Packs a target reference, two strings and a second reference into one urn:vim25 request body;
 * the fully qualified attribute names behave the same as the short forms used by the sibling
 * request types.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateDefaultProfileRequestType {
        
        /// <summary>
        /// DataContract sets no Namespace, so the data contract serializer uses a default namespace
        /// derived from the CLR namespace rather than urn:vim25.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        /// <summary>
        /// A null string is omitted by XmlSerializer rather than written as an empty element, since
        /// no IsNullable is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string profileType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string profileTypeName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference profile {
            get;
            set;
        }
    }
}
