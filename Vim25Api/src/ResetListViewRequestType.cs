/*
 * Holds a _this reference and an array of references in obj.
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
    public class ResetListViewRequestType {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference _this
        {
            get;set;
        }

        /// <summary>
        /// Each array entry is written as a separate obj element, and a null array writes no obj
        /// elements at all.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference[] obj
        {
            get;set;
        }
    }
}
