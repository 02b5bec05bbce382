/*
 * Holds a nullable capacity figure and a volumeUUID string as urn:vim25 data.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPersistentMemoryInfo : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> capacityInMB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string volumeUUID { get; set; }

        /// <summary>
        /// Omits capacityInMB from the XML when it is null, so a missing capacity stays distinct
        /// from a capacity of 0.
        /// </summary>
        public bool ShouldSerializecapacityInMB() {return capacityInMB.HasValue;}

    }
}
