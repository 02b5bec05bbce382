/*
 * Holds a _this reference and an int array of counters.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResetCounterLevelMappingRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        /// <summary>
        /// With XmlElement on an array, each entry becomes its own counters element and no wrapper
        /// element is written, so {1, 2} gives two sibling elements.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public int[] counters
        {
            get;set;
        }
    }
}
