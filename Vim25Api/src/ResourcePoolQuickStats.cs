/*
 * A DynamicData subclass holding fifteen optional usage and entitlement figures, each a Nullable
 * number with its own ShouldSerialize{Name} method. XmlSerializer calls these methods while
 * writing and skips any element whose value is null, so a partly filled instance produces only the
 * figures that were set. DataContractSerializer does not consult these methods. Two members,
 * staticCpuEntitlement and staticMemoryEntitlement, are Nullable<int>; all the other figures are
 * Nullable<long>.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolQuickStats : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public Nullable<long> overallCpuUsage
        {
            get;set;
        }
        /// <summary>
        /// This returns false only for null, so a measured 0 is still written: setting
        /// overallCpuUsage to 0 yields an overallCpuUsage element holding 0.
        /// </summary>
        public bool ShouldSerializeoverallCpuUsage() { return overallCpuUsage != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> overallCpuDemand
        {
            get;set;
        }
        public bool ShouldSerializeoverallCpuDemand() { return overallCpuDemand != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> guestMemoryUsage
        {
            get;set;
        }
        /// <summary>
        /// XmlSerializer finds this method by name, so renaming the property without also renaming
        /// ShouldSerializeguestMemoryUsage makes the serializer stop consulting the method.
        /// </summary>
        public bool ShouldSerializeguestMemoryUsage() { return guestMemoryUsage != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> hostMemoryUsage
        {
            get;set;
        }
        public bool ShouldSerializehostMemoryUsage() { return hostMemoryUsage != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> distributedCpuEntitlement
        {
            get;set;
        }
        public bool ShouldSerializedistributedCpuEntitlement() { return distributedCpuEntitlement != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> distributedMemoryEntitlement
        {
            get;set;
        }
        public bool ShouldSerializedistributedMemoryEntitlement() { return distributedMemoryEntitlement != null; }


        /// <summary>
        /// This is Nullable&lt;int&gt;, unlike the long figures around it. Assigning a long needs
        /// an explicit cast, which in the default unchecked context wraps silently instead of
        /// throwing when the value is above int.MaxValue.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public Nullable<int> staticCpuEntitlement
        {
            get;set;
        }
        public bool ShouldSerializestaticCpuEntitlement() { return staticCpuEntitlement != null; }


        /// <summary>
        /// Has the same int range limit as staticCpuEntitlement, so a long source value needs the
        /// same care when cast.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public Nullable<int> staticMemoryEntitlement
        {
            get;set;
        }
        public bool ShouldSerializestaticMemoryEntitlement() { return staticMemoryEntitlement != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> privateMemory
        {
            get;set;
        }
        public bool ShouldSerializeprivateMemory() { return privateMemory != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> sharedMemory
        {
            get;set;
        }
        public bool ShouldSerializesharedMemory() { return sharedMemory != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> swappedMemory
        {
            get;set;
        }
        public bool ShouldSerializeswappedMemory() { return swappedMemory != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> balloonedMemory
        {
            get;set;
        }
        public bool ShouldSerializeballoonedMemory() { return balloonedMemory != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> overheadMemory
        {
            get;set;
        }
        public bool ShouldSerializeoverheadMemory() { return overheadMemory != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> consumedOverheadMemory
        {
            get;set;
        }
        public bool ShouldSerializeconsumedOverheadMemory() { return consumedOverheadMemory != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> compressedMemory
        {
            get;set;
        }
        public bool ShouldSerializecompressedMemory() { return compressedMemory != null; }
    }
}
