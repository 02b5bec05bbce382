/*
 * Event record that extends VmEvent with one LocalizedMethodFault held in reason.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmSecondaryDisabledBySystemEvent")]
    public partial class VmSecondaryDisabledBySystemEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// reason is a plain reference with no check, and a null fault is left out of XML output.
        /// Receivers must therefore allow for it being absent.
        /// </summary>
        private LocalizedMethodFault reasonField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
}
