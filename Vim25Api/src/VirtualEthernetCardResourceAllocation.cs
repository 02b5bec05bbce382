/*
 * Holds a reservation, a share object and a limit for one network card. The two numbers are
 * nullable and are left out of the XML when unset.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualEthernetCardResourceAllocation : DynamicData
    {
        /// <summary>
        /// A null reservation writes no element through ShouldSerializereservation, while 0 is sent
        /// as a real value. limit works the same way.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long? reservation { get; set; }

        public bool ShouldSerializereservation() { return reservation != null; }


        [DataMember]
        [XmlElement]
        public SharesInfo share { get; set; }

        [DataMember]
        [XmlElement]
        public long? limit { get; set; }

        public bool ShouldSerializelimit() { return limit != null; }
    }
}
