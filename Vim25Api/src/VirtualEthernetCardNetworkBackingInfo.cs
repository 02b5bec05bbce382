/*
 * Backing info that ties a device to a network through a ManagedObjectReference, plus an optional
 * pass-through flag. A null flag keeps that element out of the XML.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualEthernetCardNetworkBackingInfo : VirtualDeviceDeviceBackingInfo
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference network { get; set; }

        [DataMember]
        [XmlElement]
        public bool? inPassthroughMode { get; set; }

        /// <summary>
        /// XmlSerializer calls this method by its name, so a null inPassthroughMode writes no
        /// element, unlike false.
        /// </summary>
        public bool ShouldSerializeinPassthroughMode() { return inPassthroughMode != null; }
    }
}
