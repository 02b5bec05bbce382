/*
 * Maps a QueryAvailableTimeZones reply in urn:vim25 to an array of HostDateTimeSystemTimeZone
 * values.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAvailableTimeZonesResponse {
        
        /// <summary>
        /// Each returnval sibling becomes one time zone entry, kept in the order received.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDateTimeSystemTimeZone[] returnval { get; set; }
    }
}
