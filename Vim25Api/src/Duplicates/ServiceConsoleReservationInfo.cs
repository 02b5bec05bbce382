namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceConsoleReservationInfo : DynamicData
    {
        /// <summary>
        /// These three long values have no ShouldSerialize gate, so each is always sent, even when
        /// it is 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long serviceConsoleReservedCfg { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long serviceConsoleReserved { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long unreserved { get; set; }
    }
}
