/*
 * Extends VmEvent with the virtual machines and hosts involved in a WWN conflict and the
 * conflicting WWN itself.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmWwnConflictEvent : VmEvent {
        
        /// <summary>
        /// Both arrays serialize as repeated conflictedVms or conflictedHosts elements; either can
        /// be null or empty, and the two lists are independent.
        /// </summary>
        private VmEventArgument[] conflictedVmsField;
        
        private HostEventArgument[] conflictedHostsField;
        
        /// <summary>
        /// A plain long with no ShouldSerialize method, so it is always written, as 0 if never set.
        /// </summary>
        private long wwnField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("conflictedVms")]
        public VmEventArgument[] conflictedVms {
            get {
                return this.conflictedVmsField;
            }
            set {
                this.conflictedVmsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("conflictedHosts")]
        public HostEventArgument[] conflictedHosts {
            get {
                return this.conflictedHostsField;
            }
            set {
                this.conflictedHostsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long wwn {
            get {
                return this.wwnField;
            }
            set {
                this.wwnField = value;
            }
        }
    }
}
