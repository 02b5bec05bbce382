/*
 * Extends VimFault with a single name string, which is omitted from XML output when null.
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
    public class NamespaceWriteProtected : VimFault
    {
        [DataMember]
        [XmlElement]
        public string name { get; set; }
    }
}
