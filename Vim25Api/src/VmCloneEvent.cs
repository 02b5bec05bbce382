/*
 * Base type for clone events, with no fields of its own. Its XmlInclude attributes register four
 * subtypes, so XmlSerializer can handle them where VmCloneEvent is declared.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmBeingClonedNoFolderEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmBeingClonedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmCloneFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmClonedEvent))]
    public class VmCloneEvent : VmEvent {
    }
}
