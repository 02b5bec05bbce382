/*
 * Gathers eight values for creating a disk from a snapshot: two references, two ID objects, a
 * name, profile specs, a CryptoSpec and a path. Each is written as its own element in declaration
 * order, and nothing in the class checks which ones are set.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateDiskFromSnapshotRequestType {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ID id {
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
        public ID snapshotId {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string name {
            get;
            set;
        }
        
        /// <summary>
        /// XmlElement on an array writes one profile element per item with no wrapping element; a
        /// null or empty array writes none.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public VirtualMachineProfileSpec[] profile {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public CryptoSpec crypto {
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
