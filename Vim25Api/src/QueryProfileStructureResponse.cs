/*
 * Holds the QueryProfileStructureResponse root in urn:vim25 with its one returnval object, for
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
    [DataContract(Name = "QueryProfileStructureResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryProfileStructureResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryProfileStructureResponse
    {
        /// <summary>
        /// Null if returnval is missing; both attributes must name the element alike or one
        /// serializer misses it.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ProfileProfileStructure returnval { get; set; }
    }
}
