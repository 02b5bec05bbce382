/*
 * Carries the _this reference, iScsiHbaName and vnicDevice strings, and a force flag.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnbindVnicRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string iScsiHbaName { get; set; }

        [DataMember]
        [XmlElement]
        public string vnicDevice { get; set; }

        /// <summary>
        /// As a plain bool with no ShouldSerialize method, force is always written, as false when
        /// never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool force { get; set; }
    }
}
