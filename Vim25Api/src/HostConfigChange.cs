/*
 * An empty DynamicData subtype; its explicit parameterless constructor satisfies XmlSerializer's
 * need for one.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigChange : DynamicData {
        
        public HostConfigChange() {
        }
    }
}
