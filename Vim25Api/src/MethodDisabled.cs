/*
 * Runtime fault that reports the source of the disabling as a plain string in its source element.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MethodDisabled : RuntimeFault
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String source { get; set; }
    }
}
