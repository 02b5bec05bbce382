/*
 * Pairs a vnic string with a DistributedVirtualSwitchPortConnection as a serializable argument;
 * neither is validated.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VnicPortArgument : DynamicData {
        
        /// <summary>
        /// Both members are reference types, so each is omitted from the XML when null, and the
        /// class requires neither.
        /// </summary>
        private string vnicField;
        
        private DistributedVirtualSwitchPortConnection portField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vnic {
            get {
                return this.vnicField;
            }
            set {
                this.vnicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchPortConnection port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
    }
}
