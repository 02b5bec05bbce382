/*
 * Holds the VsanHostDiskResult array from a QueryDisksForVsan reply, rooted at an element named
 * after the class.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDisksForVsanResponse {
        
        /// <summary>
        /// This flat array of returnval elements starts out null, so code reading it should allow
        /// for that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostDiskResult[] returnval { get; set; }
    }
}
