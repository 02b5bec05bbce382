using System.Xml.Serialization;

namespace VCenterSoapSDK.Entities
{
    [XmlType(Namespace = "urn:vim25")]
    public class ManagedObjectReferenceEx
    {
        [XmlAttribute]
        public string type { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
