/*
 * A DynamicData subclass wrapping one SharesOption in sharesOption; nothing is derived or
 * validated here.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceAllocationOption : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public SharesOption sharesOption
        {
            get;set;
        }
    }
}
