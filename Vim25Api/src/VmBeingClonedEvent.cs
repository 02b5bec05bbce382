/*
 * Clone event carrying the destination of a clone: folder, name and host. It derives from
 * VmCloneEvent, whose XmlInclude lists this type.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmBeingClonedEvent : VmCloneEvent {
        
        /// <summary>
        /// Of the clone event types here, only this one and VmCloneFailedEvent carry a destination
        /// folder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FolderEventArgument destFolder {
            get;
            set;
        }
        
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
