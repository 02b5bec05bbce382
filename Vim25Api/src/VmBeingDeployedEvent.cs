/*
 * VmEvent subtype naming the source template as a VmEventArgument, the same shape as
 * VmDeployedEvent.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmBeingDeployedEvent : VmEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmEventArgument srcTemplate {
            get;
            set;
        }
    }
}
