/*
 * A DynamicData subclass combining one ResourcePoolResourceUsage block for memory and another for
 * cpu with an overall status and a sharesScalable string.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolRuntimeInfo : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public ResourcePoolResourceUsage memory
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourcePoolResourceUsage cpu
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedEntityStatus overallStatus
        {
            get;set;
        }

        /// <summary>
        /// This is a plain string, so nothing here restricts it to a fixed set of values.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public string sharesScalable
        {
            get;set;
        }
    }
}
