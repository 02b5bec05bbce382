/*
 * A DynamicData subclass with six long reservation and usage figures. None is Nullable and there
 * are no ShouldSerialize methods, so every figure is always written. A fresh instance writes all
 * six as 0, and no sum or bound between the figures is enforced.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolResourceUsage : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public long reservationUsed
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long reservationUsedForVm
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long unreservedForPool
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long unreservedForVm
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long overallUsage
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long maxUsage
        {
            get;set;
        }
    }
}
