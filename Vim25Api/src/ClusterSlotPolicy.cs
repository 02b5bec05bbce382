/*
 * Adds no members. It is a serializable base whose XmlInclude lets ClusterFixedSizeSlotPolicy
 * travel, tagged with xsi:type, wherever a ClusterSlotPolicy is declared.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterFixedSizeSlotPolicy))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterSlotPolicy : DynamicData {
    }
}
