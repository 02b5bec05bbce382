/*
 * Wraps the QueryLicenseSourceAvailabilityResponse root in urn:vim25, collecting its repeated
 * returnval elements into an array for either serializer.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryLicenseSourceAvailabilityResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryLicenseSourceAvailabilityResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryLicenseSourceAvailabilityResponse
    {
        /// <summary>
        /// Null rather than empty when nothing arrives, so callers should check before iterating.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public LicenseAvailabilityInfo[] returnval { get; set; }
    }
}
