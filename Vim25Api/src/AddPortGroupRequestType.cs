/*
 * Pairs a target reference with a single HostPortGroupSpec for serialization in the urn:vim25
 * namespace.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddPortGroupRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    /// <summary>
    /// Serialized under the element name "portgrp", taken unchanged from the property name.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public HostPortGroupSpec portgrp { get; set; }
}
