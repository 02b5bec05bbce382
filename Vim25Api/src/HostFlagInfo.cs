/*
 * Holds one optional flag that the XML serializer writes only when the flag has a value.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFlagInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public bool? backgroundSnapshotsEnabled {
            get;
            set;
        }
        /// <summary>
        /// Returning false for null keeps the element out of the XML, so an unset value differs
        /// from false.
        /// </summary>
        public bool ShouldSerializebackgroundSnapshotsEnabled() {
            return backgroundSnapshotsEnabled.HasValue;
        }
        public HostFlagInfo() {
        }
    }
}
