/*
 * Event argument that adds a reference to the involved entity on top of the members inherited from
 * EntityEventArgument.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class ManagedEntityEventArgument : EntityEventArgument
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference entity { get; set; }
    }
}
