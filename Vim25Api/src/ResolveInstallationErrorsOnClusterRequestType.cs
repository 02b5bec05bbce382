/*
 * A parameter holder with a _this reference, a filterId string and a cluster reference. It differs
 * from the host variant below only in naming its third member cluster instead of host.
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
    public class ResolveInstallationErrorsOnClusterRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string filterId
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference cluster
        {
            get;set;
        }
    }
}
