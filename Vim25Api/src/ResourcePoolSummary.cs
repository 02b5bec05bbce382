/*
 * A DynamicData subclass bundling a name, a ResourceConfigSpec, a ResourcePoolRuntimeInfo,
 * ResourcePoolQuickStats and an optional configuredMemoryMB. The XmlInclude lets a
 * VirtualAppSummary be written and read through a member typed as this class.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualAppSummary))]
    public class ResourcePoolSummary : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public string name
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourceConfigSpec config
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourcePoolRuntimeInfo runtime
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourcePoolQuickStats quickStats
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public Nullable<int> configuredMemoryMB
        {
            get;set;
        }
        /// <summary>
        /// This is left out when null, while setting configuredMemoryMB to 0 still writes the
        /// element.
        /// </summary>
        public bool ShouldSerializeconfiguredMemoryMB() { return configuredMemoryMB != null; }
    }
}
