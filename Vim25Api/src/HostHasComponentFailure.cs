/*
 * Extends VimFault with three optional strings that name the host, the component type and the
 * component.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostHasComponentFailure : VimFault {
        /// <summary>
        /// IsRequired = false lets data-contract deserialization accept input where this member is
        /// missing, and it then stays null.
        /// </summary>
        [DataMember(IsRequired = false)]
        [XmlElement]
        public string hostName {
            get;
            set;
        }
        [DataMember(IsRequired = false)]
        [XmlElement]
        public string componentType {
            get;
            set;
        }
        [DataMember(IsRequired = false)]
        [XmlElement]
        public string componentName {
            get;
            set;
        }
        public HostHasComponentFailure() {
        }
    }
}
