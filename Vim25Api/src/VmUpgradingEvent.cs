/*
 * Event record that extends VmEvent with a version string. It has the same shape as
 * VmUpgradeCompleteEvent but is a distinct type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmUpgradingEvent")]
    public partial class VmUpgradingEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// The version is unparsed text, and a null value is left out of XML output.
        /// </summary>
        private string versionField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
