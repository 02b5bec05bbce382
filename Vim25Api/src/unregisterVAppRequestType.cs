/*
 * Holds only a ManagedObjectReference, serialized as the _this element in the urn:vim25 XML
 * namespace.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class unregisterVAppRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
    }
}
