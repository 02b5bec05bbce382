/*
 * A DynamicData subclass pairing two ResourceAllocationOption values, one for cpu and one for
 * memory, each serialized under its own element name and null unless set.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceConfigOption : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public ResourceAllocationOption cpuAllocationOption
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourceAllocationOption memoryAllocationOption
        {
            get;set;
        }
    }
}
