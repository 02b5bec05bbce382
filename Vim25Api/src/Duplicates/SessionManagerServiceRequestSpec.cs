namespace Vim25Api {
    /// <summary>
    /// Both request-spec subclasses must stay listed so that a field typed as the base can carry
    /// either one. The xsi:type in the XML then picks the subclass when reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionManagerVmomiServiceRequestSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionManagerHttpServiceRequestSpec))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionManagerServiceRequestSpec : DynamicData {

        public SessionManagerServiceRequestSpec() {
        }
    }
}
