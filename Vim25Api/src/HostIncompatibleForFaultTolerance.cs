/*
 * Adds optional host name and reason strings to VmFaultToleranceIssue.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostIncompatibleForFaultTolerance : VmFaultToleranceIssue {
        /// <summary>
        /// IsRequired = false lets data-contract input leave out these strings, and they then stay
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        [XmlElement]
        public string hostName {
            get;
            set;
        }
        [DataMember(IsRequired = false)]
        [XmlElement]
        public string reason {
            get;
            set;
        }
        public HostIncompatibleForFaultTolerance() {
        }
    }
}
