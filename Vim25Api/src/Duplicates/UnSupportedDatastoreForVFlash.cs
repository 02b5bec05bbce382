/*
 * UnsupportedDatastore subtype adding a datastore name and a type string. UnsupportedDatastore
 * lists it in an XmlInclude, so XmlSerializer can write it wherever the base type is declared.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnSupportedDatastoreForVFlash : UnsupportedDatastore {

        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string datastoreName {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string type {
            get;
            set;
        }
    }
}
