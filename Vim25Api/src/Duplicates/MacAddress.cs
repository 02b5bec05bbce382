namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude lets XmlSerializer read and write MacRange and SingleMac where MacAddress is
    /// declared.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(MacRange))]
    [XmlIncludeAttribute(typeof(SingleMac))]
    public class MacAddress : NegatableExpression {
    }
}
