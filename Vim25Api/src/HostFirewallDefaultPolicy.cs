/*
 * Holds two optional blocking flags whose XML elements appear only when each flag has a value.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallDefaultPolicy : DynamicData {
        [DataMember]
        [XmlElement]
        public bool? incomingBlocked {
            get;
            set;
        }
        /// <summary>
        /// The XML serializer finds this method by name before it writes incomingBlocked; returning
        /// false for a null value drops the element.
        /// </summary>
        public bool ShouldSerializeincomingBlocked() {
            return incomingBlocked.HasValue;
        }
        [DataMember]
        [XmlElement]
        public bool? outgoingBlocked {
            get;
            set;
        }
        /// <summary>
        /// Like the method above, but it controls outgoingBlocked.
        /// </summary>
        public bool ShouldSerializeoutgoingBlocked() {
            return outgoingBlocked.HasValue;
        }
        public HostFirewallDefaultPolicy() {
        }
    }
}
