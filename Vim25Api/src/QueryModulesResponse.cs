/*
 * Reads the QueryModulesResponse root in urn:vim25, turning repeated returnval elements into one
 * array.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryModulesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryModulesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryModulesResponse
    {
        /// <summary>
        /// Unwrapped items: no container element is expected, and an empty reply leaves null, not a
        /// zero-length array.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public KernelModuleInfo[] returnval { get; set; }
    }
}
