/*
 * Adds no members to HostConfigFault and serves as a distinct fault type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostInDomain : HostConfigFault {
        public HostInDomain() {
        }
    }
}
