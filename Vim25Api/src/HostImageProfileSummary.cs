/*
 * Holds an image profile's name and vendor strings, each omitted from XML when null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostImageProfileSummary : DynamicData {
        [DataMember]
        [XmlElement]
        public string name {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string vendor {
            get;
            set;
        }
        public HostImageProfileSummary() {
        }
    }
}
