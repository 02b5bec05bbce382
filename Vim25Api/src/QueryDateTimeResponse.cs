/*
 * Carries the DateTime value of a QueryDateTime reply under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDateTimeResponse {
        
        /// <summary>
        /// As a value type, a missing returnval element leaves DateTime.MinValue rather than null,
        /// and XmlSerializer reads the value as an xs:dateTime string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime returnval { get; set; }
    }
}
