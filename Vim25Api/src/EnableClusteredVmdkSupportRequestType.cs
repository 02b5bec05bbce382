/*
 * Request parameters for enabling clustered VMDK support, holding the target object in _this and a
 * datastore reference.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableClusteredVmdkSupportRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference datastore { get; set; }
    }
}
