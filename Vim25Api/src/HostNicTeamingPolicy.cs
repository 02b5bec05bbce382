/*
 * Describes NIC teaming for HostNetworkPolicy.nicTeaming: a policy string, three optional flags,
 * then nested failure criteria and NIC order. The flags are nullable with ShouldSerialize methods,
 * so an unset flag is left out rather than written as false.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNicTeamingPolicy : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string policy { get; set; }

        [DataMember(Order=1, IsRequired=false)]
        [XmlElement()]
        public bool? reversePolicy { get; set; }
        /// <summary>
        /// Null omits reversePolicy, and notifySwitches and rollingOrder below follow the same
        /// rule.
        /// </summary>
        public bool ShouldSerializereversePolicy() {
            return this.reversePolicy != null;
        }

        [DataMember(Order=2, IsRequired=false)]
        [XmlElement()]
        public bool? notifySwitches { get; set; }
        public bool ShouldSerializenotifySwitches() {
            return this.notifySwitches != null;
        }

        [DataMember(Order=3, IsRequired=false)]
        [XmlElement()]
        public bool? rollingOrder { get; set; }
        public bool ShouldSerializerollingOrder() {
            return this.rollingOrder != null;
        }

        /// <summary>
        /// The nested objects follow the flags, and a null one writes no element.
        /// </summary>
        [DataMember(Order=4)]
        [XmlElement()]
        public HostNicFailureCriteria failureCriteria { get; set; }

        [DataMember(Order=5)]
        [XmlElement()]
        public HostNicOrderPolicy nicOrder { get; set; }
    }
}
