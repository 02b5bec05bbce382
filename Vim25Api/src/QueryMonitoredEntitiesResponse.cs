using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryMonitoredEntitiesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryMonitoredEntitiesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryMonitoredEntitiesResponse
    {
        /// <summary>
        /// The entities arrive as repeated returnval elements. Renaming the property
        /// needs the XmlSerializers assembly regenerated, because that assembly is built against
        /// these member names.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
