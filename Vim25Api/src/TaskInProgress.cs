/*
 * VimFault subtype holding a ManagedObjectReference to a task.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Registers VAppTaskInProgress, so XmlSerializer can handle it where TaskInProgress is
    /// declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppTaskInProgress))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskInProgress : VimFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference task {
            get;
            set;
        }
    }
}
