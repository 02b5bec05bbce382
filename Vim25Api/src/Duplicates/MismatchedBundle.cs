/*
 * VimFault holding a UUID and build number for a bundle and for a host side by side. The build
 * numbers are plain ints, so both are always serialized, as 0 when unset, while null UUID strings
 * are omitted.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MismatchedBundle : VimFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public string bundleUuid { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string hostUuid { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int bundleBuildNumber { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int hostBuildNumber { get; set; }
    }
}
