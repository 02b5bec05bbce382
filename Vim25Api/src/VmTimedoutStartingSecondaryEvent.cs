/*
 * Event record that extends VmEvent with an optional timeout held as a nullable long.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmTimedoutStartingSecondaryEvent")]
    public partial class VmTimedoutStartingSecondaryEvent : Vim25Api.VmEvent {
        
        private System.Nullable<long> timeoutField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
        
        /// <summary>
        /// The method returns HasValue, so the XML serializer writes timeout only when it is set.
        /// For example, null writes nothing, while 0 is still written as a timeout element
        /// containing 0.
        /// </summary>
        public bool ShouldSerializetimeout() {
            return this.timeout.HasValue;
        }
    }
}
