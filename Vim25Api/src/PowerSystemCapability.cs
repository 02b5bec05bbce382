/*
 * Lists HostPowerPolicy entries as repeated availablePolicy elements without a wrapper;
 * PowerSystemInfo holds a single current one of the same type.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PowerSystemCapability : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public HostPowerPolicy[] availablePolicy { get; set; }
    }
}
