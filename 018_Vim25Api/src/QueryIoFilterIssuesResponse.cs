using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryIoFilterIssuesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryIoFilterIssuesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryIoFilterIssuesResponse
    {
        /// <summary>
        /// Unqualified form means the returnval element has no namespace prefix, even though its
        /// parent is in urn:vim25. Qualifying it would make deserialization miss the value and
        /// leave null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", Form=XmlSchemaForm.Unqualified, IsNullable=false, Order=0)]
        public IoFilterQueryIssueResult returnval { get; set; }
    }
}
