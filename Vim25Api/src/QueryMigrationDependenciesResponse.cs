using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryMigrationDependenciesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryMigrationDependenciesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryMigrationDependenciesResponse
    {
        /// <summary>
        /// The optional dependency object stays null when returnval is missing. Its element is in
        /// urn:vim25, like the root.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public IscsiMigrationDependency returnval { get; set; }
    }
}
