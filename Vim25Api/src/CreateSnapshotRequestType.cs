/*
 * Holds _this, a snapshot name and description, and two flags, memory and quiesce, serialized as
 * urn:vim25 elements in declaration order.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateSnapshotRequestType {
        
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
        public string description {
            get;
            set;
        }
        
        /// <summary>
        /// Both flags are plain bools, so they are always written; a new instance sends memory and
        /// quiesce as false unless they are set.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public bool memory {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public bool quiesce {
            get;
            set;
        }
    }
}
