/*
 * An OptionType with float min, max and defaultValue members. All three are value types, so they
 * are always written, as 0 when unset. The class stores the values as given and does not compare
 * them with each other.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FloatOption : OptionType
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public float min
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public float max
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public float defaultValue
        {
            get;
            set;
        }
    }
}
