/*
 * Contains only the _this reference. Its XML type name is exactly the class name, lowercase first
 * letter included, since XmlType gives no TypeName.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class destroyVchaRequestType
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }
}
