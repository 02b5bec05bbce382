/*
 * Pairs a ManagedObjectReference in _this with an hbaDevice string. Neither is validated, so a
 * null in either leaves that element out of XmlSerializer output.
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
    public class RescanHbaRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string hbaDevice
        {
            get;set;
        }
    }
}
