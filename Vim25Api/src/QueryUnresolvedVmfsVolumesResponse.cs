/*
 * Maps the QueryUnresolvedVmfsVolumesResponse root in urn:vim25 to an array built from its
 * returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryUnresolvedVmfsVolumesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryUnresolvedVmfsVolumesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryUnresolvedVmfsVolumesResponse
    {
        /// <summary>
        /// Only the root name differs from QueryUnresolvedVmfsVolumeResponse; the items bind the
        /// same way, null when none arrive.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostUnresolvedVmfsVolume[] returnval { get; set; }
    }
}
