/*
 * Extends DatastoreInfo with one pmem element holding a HostPMemVolume, so the urn:vim25 XML and
 * data-contract serializers read and write it alongside the inherited datastore fields.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PMemDatastoreInfo : DatastoreInfo {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public HostPMemVolume pmem { get; set; }
    }
}
