/*
 * VmConfigFault subtype holding a ManagedObjectReference to a datastore.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// These XmlInclude attributes register the two subtypes, so XmlSerializer can read and write
    /// them with an xsi:type marker where UnsupportedDatastore is declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnSupportedDatastoreForVFlash))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemoryFileFormatNotSupportedByDatastore))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnsupportedDatastore : VmConfigFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference datastore {
            get;
            set;
        }
    }
}
