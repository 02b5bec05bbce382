/*
 * Gathers the target reference, a VM reference, guest credentials, a registry key name spec, a
 * volatility flag and a class type string for one guest registry call.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateRegistryKeyInGuestRequestType {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public GuestAuthentication auth {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public GuestRegKeyNameSpec keyName {
            get;
            set;
        }
        
        /// <summary>
        /// isVolatile is a bool with no Specified companion, so it is always serialized and is
        /// false when not set.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public bool isVolatile {
            get;
            set;
        }
        
        /// <summary>
        /// classType is a plain string, omitted from the XML when null.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public string classType {
            get;
            set;
        }
    }
}
