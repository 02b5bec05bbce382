/*
 * Groups _this, a source name and datacenter reference, a destination name and datacenter
 * reference, and an optional force flag. The string and reference members are left out of the XML
 * when null, and ShouldSerializeforce decides whether force appears at all.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveDatastoreFileRequestType")]
    public class MoveDatastoreFileRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember]
        [XmlElement]
        public string sourceName { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference sourceDatacenter { get; set; }
        [DataMember]
        [XmlElement]
        public string destinationName { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference destinationDatacenter { get; set; }
        [DataMember()]
        [XmlElement("force")]
        public System.Nullable<bool> force { get; set; }
        /// <summary>
        /// XmlSerializer calls this method by name; for example, force = null writes no force
        /// element, while force = false writes one containing false.
        /// </summary>
        public bool ShouldSerializeforce()
        {
            return force != null;
        }
        
    }
}
