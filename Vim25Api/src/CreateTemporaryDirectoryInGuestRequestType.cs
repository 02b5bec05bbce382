/*
 * Gathers a VM reference, GuestAuthentication, a name prefix and suffix, and a parent
 * directoryPath alongside _this for creating a temporary guest directory.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateTemporaryDirectoryInGuestRequestType {
        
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
        
        /// <summary>
        /// prefix, suffix and directoryPath are plain strings with no checks here; each null one is
        /// omitted from the XML, while an empty string still writes an empty element.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public string prefix {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string suffix {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string directoryPath {
            get;
            set;
        }
    }
}
