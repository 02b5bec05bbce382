/*
 * VmConfigFault that carries a device string together with a datastore reference and its display
 * name.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LargeRDMNotSupportedOnDatastore : VmConfigFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string device {
            get;
            set;
        }
        
        /// <summary>
        /// datastore and datastoreName are set independently, and the code does not keep the
        /// reference and the name consistent.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference datastore {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string datastoreName {
            get;
            set;
        }
    }
}
