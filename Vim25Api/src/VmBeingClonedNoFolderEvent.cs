/*
 * Clone event like VmBeingClonedEvent, but with only a destination name and host and no destFolder
 * member. XmlSerializer reaches it through VmCloneEvent's XmlInclude.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmBeingClonedNoFolderEvent : VmCloneEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument destHost {
            get;
            set;
        }
    }
}
