/*
 * Describes a vNIC resource allocation that holds one optional 64-bit reservation quota.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class DvsVmVnicResourceAllocation
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public long? reservationQuota { get; set; }

        /// <summary>
        /// Leaves reservationQuota out of the XML while it is null, so an unset quota stays
        /// distinct from a quota of 0.
        /// </summary>
        public bool ShouldSerializereservationQuota() { return this.reservationQuota.HasValue; }
    }
}
