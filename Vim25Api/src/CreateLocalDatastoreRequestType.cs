/*
 * Carries _this plus a name and a path string for a local datastore creation call, written as
 * three urn:vim25 elements in declaration order; null strings are left out.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateLocalDatastoreRequestType {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string name {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string path {
            get;
            set;
        }
    }
}
