/*
 * Extends the host bus adapter with iSCSI-specific members. These are capability and property
 * objects for discovery, authentication, digest and IP; advanced options; the iSCSI name and
 * alias; the configured targets; and link speeds. Its serialized form holds the base adapter
 * members followed by these. Four members are nullable, and each has a ShouldSerialize method that
 * the XML serializer uses to omit it when it is null. Non-nullable isSoftwareBased is always
 * written.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostInternetScsiHba : HostHostBusAdapter {
        /// <summary>
        /// This is a non-nullable bool, so it is always written, and it defaults to false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool isSoftwareBased {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool? canBeDisabled {
            get;
            set;
        }
        /// <summary>
        /// Returning false for a null canBeDisabled keeps the element out of the XML output.
        /// </summary>
        public bool ShouldSerializecanBeDisabled() {
            return canBeDisabled.HasValue;
        }
        /// <summary>
        /// This is a nullable enum, so it is omitted when null through
        /// ShouldSerializenetworkBindingSupport below.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaNetworkBindingSupportType? networkBindingSupport {
            get;
            set;
        }
        public bool ShouldSerializenetworkBindingSupport() {
            return networkBindingSupport.HasValue;
        }
        /// <summary>
        /// Each capabilities member is paired with a properties member of the matching area below,
        /// and the pairs are written in declaration order.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaDiscoveryCapabilities discoveryCapabilities {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaDiscoveryProperties discoveryProperties {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaAuthenticationCapabilities authenticationCapabilities {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaAuthenticationProperties authenticationProperties {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaDigestCapabilities digestCapabilities {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaDigestProperties digestProperties {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaIPCapabilities ipCapabilities {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaIPProperties ipProperties {
            get;
            set;
        }
        /// <summary>
        /// Each OptionDef and each param value is written as its own repeated element, and a null
        /// array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public OptionDef[] supportedAdvancedOptions {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaParamValue[] advancedOptions {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string iScsiName {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string iScsiAlias {
            get;
            set;
        }
        /// <summary>
        /// The send and static target arrays are written as repeated elements, and a null array
        /// writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaSendTarget[] configuredSendTarget {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostInternetScsiHbaStaticTarget[] configuredStaticTarget {
            get;
            set;
        }
        /// <summary>
        /// For example, if maxSpeedMb holds 10000 and currentSpeedMb is null, the XML output has a
        /// maxSpeedMb element with 10000 and no currentSpeedMb element.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? maxSpeedMb {
            get;
            set;
        }
        /// <summary>
        /// The XML serializer checks this by name and skips maxSpeedMb when it has no value.
        /// </summary>
        public bool ShouldSerializemaxSpeedMb() {
            return maxSpeedMb.HasValue;
        }
        [DataMember]
        [XmlElement]
        public int? currentSpeedMb {
            get;
            set;
        }
        /// <summary>
        /// The XML serializer checks this by name and skips currentSpeedMb when it has no value.
        /// </summary>
        public bool ShouldSerializecurrentSpeedMb() {
            return currentSpeedMb.HasValue;
        }
        public HostInternetScsiHba() {
        }
    }
}
