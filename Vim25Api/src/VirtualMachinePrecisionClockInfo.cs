/*
 * Describes a precision-clock target as a VirtualMachineTargetInfo subtype that adds the
 * systemClockProtocol string.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachinePrecisionClockInfo : VirtualMachineTargetInfo {
        
        /// <summary>
        /// Free text with no check against a fixed set of protocols. A null value leaves its
        /// element out when XmlSerializer writes the object.
        /// </summary>
        private string systemClockProtocolField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string systemClockProtocol {
            get {
                return this.systemClockProtocolField;
            }
            set {
                this.systemClockProtocolField = value;
            }
        }
    }
}
