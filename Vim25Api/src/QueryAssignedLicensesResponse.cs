/*
 * Gathers the license assignments returned by QueryAssignedLicenses into an array on a class
 * rooted in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAssignedLicensesResponse {
        
        /// <summary>
        /// Each returnval sibling element adds one LicenseAssignmentManagerLicenseAssignment, and
        /// the array starts out null, so check it before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerLicenseAssignment[] returnval { get; set; }
    }
}
