/*
 * Carries _this, a name string and a ResourceConfigSpec named config; any null member is left out
 * of the XML.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UpdateConfigRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string name { get; set; }

        [DataMember]
        [XmlElement]
        public ResourceConfigSpec config { get; set; }
    }
}
