/*
 * Subclasses DvsHealthStatusChangeEvent with no added members; all of its serialized data comes
 * from the base.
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
    public class MtuMatchEvent : DvsHealthStatusChangeEvent
    {
    }
}
