using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPnicStatusResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPnicStatusResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPnicStatusResponse
    {
        /// <summary>
        /// The status object is null when the reply omits returnval. Its element name,
        /// under the urn:vim25 root, must match the reply exactly for the value to bind.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public IscsiStatus returnval { get; set; }
    }
}
