/*
 * Collects an OVF descriptor string, a resource pool, a datastore and OvfCreateImportSpecParams
 * alongside _this for an import-spec call, each serialized as a urn:vim25 element in declaration
 * order.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateImportSpecRequestType {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        /// <summary>
        /// The descriptor is held as one string, so XmlSerializer escapes any markup in it and it
        /// travels as text content, not as child XML elements.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public string ovfDescriptor {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference resourcePool {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference datastore {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public OvfCreateImportSpecParams cisp {
            get;
            set;
        }
    }
}
