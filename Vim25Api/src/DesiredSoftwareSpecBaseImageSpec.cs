/*
 * Wraps one version string so it can appear as a nested element inside DesiredSoftwareSpec. A null
 * version is omitted when serialized.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DesiredSoftwareSpecBaseImageSpec : DynamicData
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
    }
}
