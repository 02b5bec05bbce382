/*
 * Single-LUN form of the reservation request: one LUN UUID string and a state flag for the target
 * object.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MarkPerenniallyReservedRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String lunUuid { get; set; }
        /// <summary>
        /// The state flag is always serialized because it is not nullable. Leaving it unset sends
        /// false instead of omitting the element.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Boolean state { get; set; }
    }
}
