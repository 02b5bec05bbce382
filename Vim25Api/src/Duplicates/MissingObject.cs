/*
 * Pairs a ManagedObjectReference, obj, with a LocalizedMethodFault as one serializable urn:vim25
 * record, with no logic of its own.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class MissingObject : DynamicData
    {
        /// <summary>
        /// Left null, obj is omitted from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference obj { get; set; }
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault fault { get; set; }
    }
}
