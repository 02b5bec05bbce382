/*
 * Event record that extends VmEvent with one configPath string. It has the same shape as
 * VmReloadFromPathEvent, so a receiver can tell the two apart only by type name.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmReloadFromPathFailedEvent")]
    public partial class VmReloadFromPathFailedEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// A null path is left out of XML output, and any other text is kept unchecked.
        /// </summary>
        private string configPathField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string configPath {
            get {
                return this.configPathField;
            }
            set {
                this.configPathField = value;
            }
        }
    }
}
