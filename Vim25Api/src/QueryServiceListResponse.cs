/*
 * Maps the QueryServiceListResponse root in urn:vim25 to an array of returnval items under both
 * serializers.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryServiceListResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryServiceListResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryServiceListResponse
    {
        /// <summary>
        /// Items come from bare returnval siblings in arrival order; an empty reply leaves null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ServiceManagerServiceInfo[] returnval { get; set; }
    }
}
