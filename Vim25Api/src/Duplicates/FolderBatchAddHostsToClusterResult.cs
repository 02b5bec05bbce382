/*
 * A result that holds references to hosts added to the cluster and two lists of
 * FolderFailedHostResult, one for each failure stage named by its member.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FolderBatchAddHostsToClusterResult : DynamicData
    {
        
        /// <summary>
        /// Each array is written as repeated elements with no wrapper. A null array and an empty
        /// array both write nothing, so they look the same in XML.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference[] hostsAddedToCluster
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
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public FolderFailedHostResult[] hostsFailedMoveToCluster
        {
            get;
            set;
        }
    }
}
