/*
 * Wraps a single faultID string as one entry of Extension.faultList.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionFaultTypeInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string faultID { get; set; }
    }
}
