/*
 * Fault record derived from InsufficientResourcesFault that carries a host name string and an
 * integer limit.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmSmpFaultToleranceTooManyVMsOnHost")]
    public partial class VmSmpFaultToleranceTooManyVMsOnHost : InsufficientResourcesFault {
        
        private string hostNameField;

        /// <summary>
        /// maxNumSmpFtVms is a plain int with no ShouldSerialize method, so it is always written
        /// and reads as 0 when the sender left it unset. A null hostName, by contrast, is omitted
        /// from XML output.
        /// </summary>
        private int maxNumSmpFtVmsField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxNumSmpFtVms {
            get {
                return this.maxNumSmpFtVmsField;
            }
            set {
                this.maxNumSmpFtVmsField = value;
            }
        }
    }
}
