/*
 * Holds only a ManagedObjectReference in _this. It has no base class, so no inherited members join
 * its serialized element list.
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
    public class RescanVffsRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }
    }
}
