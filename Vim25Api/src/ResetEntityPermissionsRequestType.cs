/*
 * A parameter holder with two ManagedObjectReference members, _this and entity, plus an array of
 * Permission.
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
    public class ResetEntityPermissionsRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference entity
        {
            get;set;
        }

        /// <summary>
        /// Because this is marked XmlElement, each Permission becomes a repeated permission
        /// element; a null or empty array writes none.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public Permission[] permission
        {
            get;set;
        }
    }
}
