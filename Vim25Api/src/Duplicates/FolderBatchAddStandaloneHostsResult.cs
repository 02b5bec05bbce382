/*
 * Holds references to the added hosts and FolderFailedHostResult entries for hosts that failed the
 * inventory add. Both arrays are written as repeated elements and produce no output when null or
 * empty.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FolderBatchAddStandaloneHostsResult : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference[] addedHosts
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public FolderFailedHostResult[] hostsFailedInventoryAdd
        {
            get;
            set;
        }
    }
}
