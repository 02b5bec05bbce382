/*
 * Reports bandwidth figures for one physical NIC, named by pnicDevice, together with the virtual
 * NICs placed on it.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPnicNetworkResourceInfo : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pnicDevice { get; set; }

        /// <summary>
        /// Nullable, so an unreported figure is omitted rather than sent as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> availableBandwidthForVMTraffic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> unusedBandwidthForVMTraffic { get; set; }

        /// <summary>
        /// Each HostPlacedVirtualNicIdentifier goes out as its own placedVirtualNics element, with
        /// no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPlacedVirtualNicIdentifier[] placedVirtualNics { get; set; }

        /// <summary>
        /// The two ShouldSerialize methods act separately. availableBandwidthForVMTraffic can be
        /// written while unusedBandwidthForVMTraffic is left out, and the reverse.
        /// </summary>
        public bool ShouldSerializeavailableBandwidthForVMTraffic() {return availableBandwidthForVMTraffic.HasValue;}

        public bool ShouldSerializeunusedBandwidthForVMTraffic() {return unusedBandwidthForVMTraffic.HasValue;}
    }
}
