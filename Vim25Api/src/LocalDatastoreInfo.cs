/*
 * DatastoreInfo subtype that adds a single path string to the fields the base class serializes.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalDatastoreInfo : DatastoreInfo {

        [DataMemberAttribute()]
        [XmlElement()]
        public string path { get; set; }
    }
}
