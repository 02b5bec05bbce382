/*
 * Data contract in urn:vim25 that extends NodeNetworkSpec with failoverIpSettings, a nested
 * CustomizationIPSettings object.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PassiveNodeNetworkSpec : NodeNetworkSpec {
        /// <summary>
        /// Same name and type as the member on PassiveNodeDeploymentSpec, but the two are declared
        /// separately on unrelated bases.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CustomizationIPSettings failoverIpSettings { get; set; }
    }
}
