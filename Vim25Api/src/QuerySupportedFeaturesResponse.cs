/*
 * Reads the QuerySupportedFeaturesResponse root in urn:vim25, turning each returnval element into
 * one array item.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QuerySupportedFeaturesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QuerySupportedFeaturesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QuerySupportedFeaturesResponse
    {
        /// <summary>
        /// No wrapper is expected around the items; without any, the property is null rather than
        /// an empty array.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public LicenseFeatureInfo[] returnval { get; set; }
    }
}
