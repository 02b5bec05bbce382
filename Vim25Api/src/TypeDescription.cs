/*
 * Extends Description with a key string; the XmlInclude lets XmlSerializer write and read
 * ScheduledTaskDetail instances wherever a TypeDescription is declared.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ScheduledTaskDetail))]
    public class TypeDescription : Description
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }
    }
}
