/*
 * VmConfigFault subtype wrapping an inner LocalizedMethodFault; VmConfigFault's XmlInclude
 * registers it.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmConfigIncompatibleForRecordReplay : VmConfigFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
}
