/*
 * Runtime fault that reports, through its obj element, the reference of the object that could not
 * be found.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class ManagedObjectNotFound : RuntimeFault
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference obj { get; set; }
    }
}
