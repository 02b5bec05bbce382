using System.Collections.Generic;
using System.Xml.Serialization;

namespace VCenterSoapSDK.Entities
{
    /// <summary>
    /// The result of a sub-folder search task: one entry for each folder searched.
    /// </summary>
    [XmlRoot("result", Namespace = "urn:vim25")]
    public class HostDatastoreResultCollector
    {
        [XmlElement("HostDatastoreBrowserSearchResults")]
        public List<HostDatastoreBrowserSearchResultsEx> HostDatastoreBrowserSearchResults { get; set; }
    }
}
