using System.Xml.Serialization;

namespace VCenterSoapSDK.Entities
{
    [XmlType(Namespace = "urn:vim25")]
    public class HostDatastoreBrowserSearchResultsEx
    {
        public ManagedObjectReferenceEx datastore { get; set; }

        public string folderPath { get; set; }

        [XmlElement("file")]
        public FileInfoEx[] file { get; set; }
    }
}
