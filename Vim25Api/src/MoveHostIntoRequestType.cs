/*
 * Holds three ManagedObjectReference values: _this, a host and a resourcePool.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveHostIntoRequestType")]
    public class MoveHostIntoRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }
        /// <summary>
        /// resourcePool has no ShouldSerialize method; leaving it null simply omits the element
        /// from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference resourcePool { get; set; }
    }
}
