/*
 * Binds the QueryHostStatusResponse root in urn:vim25 to one object, naming it alike for
 * XmlSerializer and DataContractSerializer.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryHostStatusResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryHostStatusResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryHostStatusResponse
    {
        /// <summary>
        /// Stays null when returnval is absent; IsRequired=false keeps DataContractSerializer from
        /// failing in that case.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public VsanHostClusterStatus returnval { get; set; }
    }
}
