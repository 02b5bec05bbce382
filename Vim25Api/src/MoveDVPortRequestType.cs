/*
 * Holds the _this reference, an array of portKey strings and one destinationPortgroupKey string.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveDVPortRequestType")]
    public class MoveDVPortRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        /// <summary>
        /// Each key becomes its own portKey element with no wrapper; for example, {"10","11"}
        /// yields two portKey elements, and a null array yields none.
        /// </summary>
        [DataMember()]
        [XmlElement("portKey")]
        public string[] portKey { get; set; }
        [DataMember]
        [XmlElement]
        public string destinationPortgroupKey { get; set; }
    }
}
