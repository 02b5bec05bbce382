/*
 * A DynamicData subclass that groups an entity reference, a changeVersion string, an optional
 * lastModified time, cpu and memory ResourceAllocationInfo blocks and a scaleDescendantsShares
 * string.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceConfigSpec : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference entity
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string changeVersion
        {
            get;set;
        }

        /// <summary>
        /// This is a Nullable&lt;DateTime&gt; paired with ShouldSerializelastModified, so
        /// XmlSerializer omits lastModified when it is null and writes a set value as an XML
        /// dateTime.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public Nullable<DateTime> lastModified
        {
            get;set;
        }
        public bool ShouldSerializelastModified() { return lastModified != null; }


        [DataMember()]
        [XmlElement()]    
        public ResourceAllocationInfo cpuAllocation
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourceAllocationInfo memoryAllocation
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string scaleDescendantsShares
        {
            get;set;
        }
    }
}
