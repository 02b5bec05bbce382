/*
 * Identifies a placed virtual NIC by its vm reference and vnicKey, with an optional reservation.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPlacedVirtualNicIdentifier : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference vm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vnicKey { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> reservation { get; set; }

        /// <summary>
        /// Writes reservation only when it has a value. A reservation of 0 is still emitted,
        /// whereas null leaves the element out entirely.
        /// </summary>
        public bool ShouldSerializereservation() {return reservation.HasValue;}

    }
}
