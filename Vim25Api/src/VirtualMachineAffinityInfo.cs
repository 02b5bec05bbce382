/*
 * Holds one int array, written as repeated affinitySet elements with no wrapper element; a null
 * array writes no elements at all.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualMachineAffinityInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public int[] affinitySet { get; set; }
    }
}
