/*
 * Binds the QueryTpmAttestationReportResponse root in urn:vim25 to a single returnval object.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    /// <summary>
    /// DataContract and XmlRoot share name and namespace, so the two serializers accept the same
    /// document.
    /// </summary>
    [Serializable]
    [DataContract(Name = "QueryTpmAttestationReportResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryTpmAttestationReportResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryTpmAttestationReportResponse
    {
        /// <summary>
        /// Null if the reply omits it.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostTpmAttestationReport returnval { get; set; }
    }
}
