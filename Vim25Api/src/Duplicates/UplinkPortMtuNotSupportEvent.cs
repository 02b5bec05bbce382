/*
 * Declares an event type that adds no members to DvsHealthStatusChangeEvent.
 */
namespace Vim25Api
{
    /// <summary>
    /// Its urn:vim25 XML type name is the only thing that distinguishes it.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UplinkPortMtuNotSupportEvent : DvsHealthStatusChangeEvent
    {
    }
}
