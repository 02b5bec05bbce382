/*
 * Fault record derived from VimFault that carries a device string with two integers, max and
 * count.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmValidateMaxDevice")]
    public partial class VmValidateMaxDevice : Vim25Api.VimFault {
        
        private string deviceField;

        /// <summary>
        /// max and count are plain ints that are always written, with 0 when unset. Nothing here
        /// checks how they relate. A receiver comparing them, for example count 5 against max 4,
        /// gets only what the sender supplied, and an unset pair arrives as 0 and 0.
        /// </summary>
        private int maxField;

        private int countField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
}
