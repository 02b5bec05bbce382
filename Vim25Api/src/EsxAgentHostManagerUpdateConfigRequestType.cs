/*
 * Request parameters with the target object reference and a HostEsxAgentHostManagerConfigInfo
 * value, sent as configInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EsxAgentHostManagerUpdateConfigRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public HostEsxAgentHostManagerConfigInfo configInfo { get; set; }
    }
}
