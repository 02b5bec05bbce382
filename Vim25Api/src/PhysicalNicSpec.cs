/*
 * Describes a physical NIC setting as an IP config, a link-speed record and two nullable flags,
 * all under urn:vim25. The flags are nullable so a caller can leave them unspecified instead of
 * sending false, and the ShouldSerialize methods carry that choice into the XML.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PhysicalNicSpec : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public HostIpConfig ip { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public PhysicalNicLinkInfo linkSpeed { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<bool> enableEnhancedNetworkingStack { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<bool> ensInterruptEnabled { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by the name ShouldSerialize plus the property name and
        /// skips the element when it returns false, so a null flag is omitted; the method must be
        /// renamed together with its property.
        /// </summary>
        public bool ShouldSerializeenableEnhancedNetworkingStack() {
            return this.enableEnhancedNetworkingStack.HasValue;
        }

        public bool ShouldSerializeensInterruptEnabled() {
            return this.ensInterruptEnabled.HasValue;
        }
    }
}
