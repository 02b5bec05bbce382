/*
 * Extends TaskScheduler with a minute count, and the int is always serialized, as 0 when it was
 * never assigned.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AfterStartupTaskScheduler : TaskScheduler
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int minute { get; set; }
}
