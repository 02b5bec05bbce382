/*
 * An FcoeFault subtype that adds one nicDevice string. The element is left out of the XML when
 * nicDevice is null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FcoeFaultPnicHasNoPortSet : FcoeFault
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string nicDevice
        {
            get;
            set;
        }
    }
}
