/*
 * Reads the QueryUnresolvedVmfsVolumeResponse root in urn:vim25, collecting repeated returnval
 * elements into an array.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryUnresolvedVmfsVolumeResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryUnresolvedVmfsVolumeResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryUnresolvedVmfsVolumeResponse
    {
        /// <summary>
        /// Items sit directly under the root with no wrapper; when none arrive the property is
        /// null, not an empty array.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostUnresolvedVmfsVolume[] returnval { get; set; }
    }
}
