/*
 * Holds NIC failure detection settings and is used as HostNicTeamingPolicy.failureCriteria: a
 * checkSpeed string plus optional speed, duplex, error percent and beacon settings. Every member
 * except checkSpeed is nullable and has a ShouldSerialize method, so only the values that are set
 * reach XmlSerializer output.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNicFailureCriteria : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string checkSpeed { get; set; }

        /// <summary>
        /// A speed set to 0 is still written, and only null omits it.
        /// </summary>
        [DataMember(Order=1, IsRequired=false)]
        [XmlElement()]
        public int? speed { get; set; }
        public bool ShouldSerializespeed() {
            return this.speed != null;
        }

        [DataMember(Order=2, IsRequired=false)]
        [XmlElement()]
        public bool? checkDuplex { get; set; }
        public bool ShouldSerializecheckDuplex() {
            return this.checkDuplex != null;
        }

        [DataMember(Order=3, IsRequired=false)]
        [XmlElement()]
        public bool? fullDuplex { get; set; }
        public bool ShouldSerializefullDuplex() {
            return this.fullDuplex != null;
        }

        [DataMember(Order=4, IsRequired=false)]
        [XmlElement()]
        public bool? checkErrorPercent { get; set; }
        public bool ShouldSerializecheckErrorPercent() {
            return this.checkErrorPercent != null;
        }

        /// <summary>
        /// percentage pairs with checkErrorPercent above, but each is written or omitted on its
        /// own, so one can be sent without the other.
        /// </summary>
        [DataMember(Order=5, IsRequired=false)]
        [XmlElement()]
        public int? percentage { get; set; }
        public bool ShouldSerializepercentage() {
            return this.percentage != null;
        }

        [DataMember(Order=6, IsRequired=false)]
        [XmlElement()]
        public bool? checkBeacon { get; set; }
        public bool ShouldSerializecheckBeacon() {
            return this.checkBeacon != null;
        }
    }
}
