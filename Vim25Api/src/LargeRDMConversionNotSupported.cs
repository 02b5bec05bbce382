/*
 * Migration fault that names the affected device in one string, written as a device element when
 * non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LargeRDMConversionNotSupported : MigrationFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string device {
            get;
            set;
        }
    }
}
