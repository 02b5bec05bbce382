namespace Vim25Api
{
    /// <summary>
    /// The credential is polymorphic: only the two registered subtypes below can be sent. A bare
    /// ServiceLocatorCredential has no fields to send.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(ServiceLocatorNamePassword))]
    [System.Xml.Serialization.XmlInclude(typeof(ServiceLocatorSAMLCredential))]
    public class ServiceLocatorCredential : DynamicData
    {
    }
}
