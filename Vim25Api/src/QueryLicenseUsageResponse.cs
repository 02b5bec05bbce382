/*
 * Binds the QueryLicenseUsageResponse root in urn:vim25 to a single returnval object.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    /// <summary>
    /// The XmlSerializerAssembly attribute lets XmlSerializer load prebuilt code from
    /// VimServiceClient.XmlSerializers instead of generating it.
    /// </summary>
    [Serializable]
    [DataContract(Name = "QueryLicenseUsageResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryLicenseUsageResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryLicenseUsageResponse
    {
        /// <summary>
        /// Null when the reply omits returnval.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public LicenseUsageInfo returnval { get; set; }
    }
}
