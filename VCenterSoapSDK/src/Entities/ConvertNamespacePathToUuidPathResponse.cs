using System.Xml.Serialization;

namespace VCenterSoapSDK.Entities
{
    [XmlRoot(Namespace = "urn:vim25")]
    public class ConvertNamespacePathToUuidPathResponse
    {
        [XmlElement("returnval")]
        public string Returnval { get; set; }
    }
}
