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
        /// The optional dependency object stays null when returnval is missing. Its element name is
        /// unqualified, unlike the urn:vim25 root, and must stay that way to match replies.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", Form=XmlSchemaForm.Unqualified, IsNullable=false, Order=0)]
        public IscsiMigrationDependency returnval { get; set; }
    }
}
