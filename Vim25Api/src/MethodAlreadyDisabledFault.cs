/*
 * Runtime fault that reports, as a free-text sourceId, which source had already disabled the
 * method.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MethodAlreadyDisabledFault : RuntimeFault
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String sourceId { get; set; }
    }
}
