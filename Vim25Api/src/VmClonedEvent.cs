/*
 * Clone event that adds the source VM as a VmEventArgument; it is reached through VmCloneEvent's
 * XmlInclude.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmClonedEvent : VmCloneEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmEventArgument sourceVm {
            get;
            set;
        }
    }
}
