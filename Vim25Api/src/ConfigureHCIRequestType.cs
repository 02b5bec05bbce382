/*
 * Groups a _this reference, a ClusterComputeResourceHCIConfigSpec and an array of host inputs for
 * serialization under urn:vim25.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureHCIRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ClusterComputeResourceHCIConfigSpec clusterSpec
        {
            get;
            set;
        }

        /// <summary>
        /// Written as one hostInputs element per entry with no wrapper element; a null array adds
        /// none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ClusterComputeResourceHostConfigurationInput[] hostInputs
        {
            get;
            set;
        }
    }
}
