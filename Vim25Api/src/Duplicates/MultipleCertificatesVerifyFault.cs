/*
 * Extends HostConnectFault with an array of MultipleCertificatesVerifyFaultThumbprintData entries.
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
    public class MultipleCertificatesVerifyFault : HostConnectFault
    {
        /// <summary>
        /// XmlElement on an array writes one thumbprintData element per entry with no wrapper; a
        /// null or empty array writes none.
        /// </summary>
        [DataMember()]
        [XmlElement("thumbprintData")]
        public MultipleCertificatesVerifyFaultThumbprintData[] thumbprintData { get; set; }
    }
}
