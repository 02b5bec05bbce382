/*
 * Event record that extends VmEvent with one ChangesInfoEventArgument, the same type that
 * VmReconfiguredEvent uses for its configChanges.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmResourceReallocatedEvent")]
    public partial class VmResourceReallocatedEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// Unlike VmReconfiguredEvent, this record carries no config spec alongside the changes.
        /// The member is left out of XML output when null.
        /// </summary>
        private ChangesInfoEventArgument configChangesField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChangesInfoEventArgument configChanges {
            get {
                return this.configChangesField;
            }
            set {
                this.configChangesField = value;
            }
        }
    }
}
