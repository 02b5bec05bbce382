/*
 * Event record derived from VmStartingEvent that adds one guestId string. VmStartingEvent lists
 * this class in XmlInclude, so it can be carried wherever VmStartingEvent is expected.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmUnsupportedStartingEvent")]
    public partial class VmUnsupportedStartingEvent : Vim25Api.VmStartingEvent {
        
        /// <summary>
        /// The guestId string is not checked, and a null value omits the element from XML output.
        /// </summary>
        private string guestIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guestId {
            get {
                return this.guestIdField;
            }
            set {
                this.guestIdField = value;
            }
        }
    }
}
