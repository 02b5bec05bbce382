/*
 * Pairs the _this reference with one HostUnresolvedVmfsResignatureSpec in resolutionSpec. Unlike
 * the ResolveMultiple holders below, it takes a single spec rather than an array.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResignatureUnresolvedVmfsVolumeRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public HostUnresolvedVmfsResignatureSpec resolutionSpec
        {
            get;set;
        }
    }
}
