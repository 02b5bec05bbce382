/*
 * Bundles the _this reference, a bulletinIds string array and a
 * HostPatchManagerPatchManagerOperationSpec named spec.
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
    public class UninstallHostPatchRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// Items are written as repeated bulletinIds elements with no wrapper; a null or empty
        /// array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] bulletinIds { get; set; }

        [DataMember]
        [XmlElement]
        public HostPatchManagerPatchManagerOperationSpec spec { get; set; }
    }
}
