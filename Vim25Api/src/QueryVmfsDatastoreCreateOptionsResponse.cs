using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVmfsDatastoreCreateOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVmfsDatastoreCreateOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVmfsDatastoreCreateOptionsResponse
    {
        /// <summary>
        /// Datastore options arrive as repeated returnval siblings. None present gives
        /// null. The expand and extend replies share this shape and should change together.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public VmfsDatastoreOption[] returnval { get; set; }
    }
}
