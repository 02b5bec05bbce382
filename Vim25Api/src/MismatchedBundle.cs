/*
 * Extends VimFault with two UUID strings and two int build numbers, side by side for bundle and
 * host; the class itself does no comparison.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class MismatchedBundle : VimFault
    {
        [DataMember]
        [XmlElement]
        public string bundleUuid { get; set; }
        [DataMember]
        [XmlElement]
        public string hostUuid { get; set; }
        /// <summary>
        /// Both build numbers are non-nullable and always serialized, as 0 when unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int bundleBuildNumber { get; set; }
        [DataMember]
        [XmlElement]
        public int hostBuildNumber { get; set; }
    }
}
