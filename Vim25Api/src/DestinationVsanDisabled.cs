/*
 * Adds a single destinationCluster string to everything CannotMoveVsanEnabledHost serializes. Both
 * serializers write the base members before it.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DestinationVsanDisabled : CannotMoveVsanEnabledHost
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destinationCluster { get; set; }
    }
}
