/*
 * A parameter holder with a _this ManagedObjectReference and a device string. Both default to
 * null, and XmlSerializer leaves out any member that is null.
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
    public class RestartServiceConsoleVirtualNicRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string device
        {
            get;set;
        }
    }
}
