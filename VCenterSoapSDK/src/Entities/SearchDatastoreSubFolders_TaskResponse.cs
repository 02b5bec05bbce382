using System.Xml.Serialization;

namespace VCenterSoapSDK.Entities
{
    [XmlRoot(Namespace = "urn:vim25")]
    public class SearchDatastoreSubFolders_TaskResponse
    {
        [XmlElement("returnval")]
        public ManagedObjectReferenceEx Returnval { get; set; }
    }
}
