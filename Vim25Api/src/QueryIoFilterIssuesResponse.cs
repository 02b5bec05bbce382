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
        /// The returnval element is in urn:vim25, like its parent; a reply without it leaves null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public IoFilterQueryIssueResult returnval { get; set; }
    }
}
