/*
 * Fault data type deriving from InvalidFolder. It names a host, both as a ManagedObjectReference
 * and as a hostname string, plus an array of VM references.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmAlreadyExistsInDatacenter : InvalidFolder {
        
        /// <summary>
        /// host and hostname are independent members; nothing here keeps them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostname {
            get;
            set;
        }
        
        /// <summary>
        /// Each reference is written as a repeated vm element with no wrapper; a null array writes
        /// none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm {
            get;
            set;
        }
    }
}
