/*
 * Records a property path string together with a LocalizedMethodFault, each serialized as an
 * urn:vim25 element named after its property and omitted when null.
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
    public class MissingProperty : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string path { get; set; }
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault fault { get; set; }
    }
}
