/*
 * Extends InvalidState with one int, connectionLimit; because it is non-nullable it is always
 * serialized, and an unset value appears as 0.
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
    public class MksConnectionLimitReached : InvalidState
    {
        [DataMember]
        [XmlElement]
        public int connectionLimit { get; set; }
    }
}
