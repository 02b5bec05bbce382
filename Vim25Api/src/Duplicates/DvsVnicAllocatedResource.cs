/*
 * Records the reservation held by one VM's vNIC. The VM is named by a managed object reference and
 * the vNIC by its key string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class DvsVnicAllocatedResource
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }

        [DataMember]
        [XmlElement]
        public string vnicKey { get; set; }

        [DataMember]
        [XmlElement]
        public long? reservation { get; set; }

        /// <summary>
        /// While reservation is null, XmlSerializer writes no element for it; a value of 0 is still
        /// written.
        /// </summary>
        public bool ShouldSerializereservation() { return this.reservation.HasValue; }
    }
}
