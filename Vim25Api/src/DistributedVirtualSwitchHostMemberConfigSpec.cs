/*
 * Carries a requested change to one host member: an operation string, the host, an optional
 * backing, an optional port limit and vendor blobs. Unlike in
 * DistributedVirtualSwitchHostMemberConfigInfo, maxProxySwitchPorts is nullable here, so leaving
 * it null omits the element instead of sending 0.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberConfigSpec : DynamicData {
        
        /// <summary>
        /// operation is an unchecked string, so the class accepts any value; null drops the element
        /// from the XML.
        /// </summary>
        private string operationField;
        
        private ManagedObjectReference hostField;
        
        private DistributedVirtualSwitchHostMemberBacking backingField;
        
        /// <summary>
        /// An absent limit stays distinct from 0: null omits the element, while 0 is written as
        /// &lt;maxProxySwitchPorts&gt;0&lt;/maxProxySwitchPorts&gt;.
        /// </summary>
        private int? maxProxySwitchPortsField;
        
        private DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchHostMemberBacking backing {
            get {
                return this.backingField;
            }
            set {
                this.backingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? maxProxySwitchPorts {
            get {
                return this.maxProxySwitchPortsField;
            }
            set {
                this.maxProxySwitchPortsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vendorSpecificConfig")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig {
            get {
                return this.vendorSpecificConfigField;
            }
            set {
                this.vendorSpecificConfigField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this by name, and it returns maxProxySwitchPorts.HasValue, so null
        /// suppresses the element.
        /// </summary>
        public bool ShouldSerializemaxProxySwitchPorts() {
            return maxProxySwitchPorts.HasValue;
        }
    }
}
