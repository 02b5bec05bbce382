/*
 * Holds three bool flags named after the optional settings of FcoeConfigFcoeSpecification. As
 * plain bools, all three are always written and default to false.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FcoeConfigFcoeCapabilities : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool priorityClass
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool sourceMacAddress
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool vlanRange
        {
            get;
            set;
        }
    }
}
