/*
 * Describes a virtual machine reconfiguration event in the urn:vim25 namespace. It adds to VmEvent
 * a VirtualMachineConfigSpec and an argument that describes the changes.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmReconfiguredEvent")]
    public partial class VmReconfiguredEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// Both members are plain references, and the XML serializer omits either one when it is
        /// null. An event can therefore arrive with either member, both, or neither filled in, and
        /// a reader must check each one before using it.
        /// </summary>
        private VirtualMachineConfigSpec configSpecField;

        private ChangesInfoEventArgument configChangesField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineConfigSpec configSpec {
            get {
                return this.configSpecField;
            }
            set {
                this.configSpecField = value;
            }
        }
        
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
