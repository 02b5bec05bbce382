/*
 * Holds _this plus an array of HostUnresolvedVmfsResolutionSpec in resolutionSpec, with each entry
 * written as its own resolutionSpec element; member for member it matches the Ex holder above.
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
    public class ResolveMultipleUnresolvedVmfsVolumesRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public HostUnresolvedVmfsResolutionSpec[] resolutionSpec
        {
            get;set;
        }
    }
}
