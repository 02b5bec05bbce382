/*
 * A parameter holder with two ManagedObjectReference members, _this and view. Both are independent
 * auto-properties, and nothing here ties one to the other.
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
    public class ResetListViewFromViewRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference view
        {
            get;set;
        }
    }
}
