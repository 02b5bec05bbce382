/*
 * Holds one HostPowerPolicy as currentPolicy, the single-valued counterpart of the availablePolicy
 * list in PowerSystemCapability; a null value is omitted from the XML.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PowerSystemInfo : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public HostPowerPolicy currentPolicy { get; set; }
    }
}
