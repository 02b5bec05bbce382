using System.Xml.Serialization;

namespace VCenterSoapSDK.Entities
{
    [XmlType(Namespace = "urn:vim25")]
    public class FileInfoEx
    {
        public string path { get; set; }

        public string friendlyName { get; set; }
    }
}
