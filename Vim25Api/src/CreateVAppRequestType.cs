/*
 * Carries _this, a vApp name, a ResourceConfigSpec, a VAppConfigSpec and a vmFolder reference,
 * written in declaration order as urn:vim25 elements.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateVAppRequestType {
        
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
        public ResourceConfigSpec resSpec {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public VAppConfigSpec configSpec {
            get;
            set;
        }
        
        /// <summary>
        /// vmFolder is a reference type like the other members, so leaving it null drops the
        /// element; nothing in this class supplies a default folder.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference vmFolder {
            get;
            set;
        }
    }
}
