/*
 * VmConfigFault subtype for one device on one datastore, giving the datastore both as a reference
 * and as a name.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RDMNotSupportedOnDatastore : VmConfigFault {
        
        /// <summary>
        /// device is a string label, while datastore below is a ManagedObjectReference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// datastoreName is sent separately from the reference, and neither value is derived from
        /// the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastoreName { get; set; }
    }
}
