/*
 * Lists which authentication settings an iSCSI adapter allows, as seven flags. Four are
 * non-nullable bools that are always serialized and default to false. The other three are
 * nullable, and each has a ShouldSerialize method that makes the XML serializer omit the element
 * when its value is null. A missing value therefore stays distinct from an explicit false.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostInternetScsiHbaAuthenticationCapabilities : DynamicData {
        /// <summary>
        /// The chap, krb5, srp and spkm flags are always written, so an unset flag shows up in the
        /// XML as false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool chapAuthSettable {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool krb5AuthSettable {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool srpAuthSettable {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool spkmAuthSettable {
            get;
            set;
        }
        /// <summary>
        /// This is a nullable bool, so it can be true, false or absent.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? mutualChapSettable {
            get;
            set;
        }
        /// <summary>
        /// This returns false for null, so the XML output has no mutualChapSettable element.
        /// </summary>
        public bool ShouldSerializemutualChapSettable() {
            return mutualChapSettable.HasValue;
        }
        [DataMember]
        [XmlElement]
        public bool? targetChapSettable {
            get;
            set;
        }
        /// <summary>
        /// This works like the method above, but for targetChapSettable.
        /// </summary>
        public bool ShouldSerializetargetChapSettable() {
            return targetChapSettable.HasValue;
        }
        [DataMember]
        [XmlElement]
        public bool? targetMutualChapSettable {
            get;
            set;
        }
        /// <summary>
        /// This works like the methods above, but for targetMutualChapSettable.
        /// </summary>
        public bool ShouldSerializetargetMutualChapSettable() {
            return targetMutualChapSettable.HasValue;
        }
        public HostInternetScsiHbaAuthenticationCapabilities() {
        }
    }
}
