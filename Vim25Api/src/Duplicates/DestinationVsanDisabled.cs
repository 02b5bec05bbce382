/*
 * A CannotMoveVsanEnabledHost fault that adds one string, destinationCluster, written as a
 * urn:vim25 element whenever it is not null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DestinationVsanDisabled : CannotMoveVsanEnabledHost
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destinationCluster { get; set; }
    }
}
