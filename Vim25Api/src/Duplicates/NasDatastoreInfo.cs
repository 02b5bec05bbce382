/*
 * Extends DatastoreInfo with one HostNasVolume, nas, which is left out of the XML when null.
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
    public class NasDatastoreInfo : DatastoreInfo
    {
        [DataMember]
        [XmlElement]
        public HostNasVolume nas { get; set; }
    }
}
