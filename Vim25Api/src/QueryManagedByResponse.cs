/*
 * Reads the QueryManagedByResponse root in urn:vim25 into an array of object references.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryManagedByResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryManagedByResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryManagedByResponse
    {
        /// <summary>
        /// Each returnval sibling adds one reference in arrival order; with none the property stays
        /// null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
