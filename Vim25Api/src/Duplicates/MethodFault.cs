namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the fault hierarchy. Each XmlInclude lets XmlSerializer map an xsi:type to a
    /// subtype; a fault type missing from the chain fails to deserialize.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(PbmFault))]
    [XmlIncludeAttribute(typeof(RuntimeFault))]
    [XmlIncludeAttribute(typeof(InvalidCollectorVersion))]
    [XmlIncludeAttribute(typeof(InvalidProperty))]
    [XmlIncludeAttribute(typeof(VimFault))]
    public class MethodFault {

        /// <summary>
        /// Nests another fault, so causes can chain to any depth.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElement()]
        public LocalizedMethodFault faultCause { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public LocalizableMessage[] faultMessage { get; set; }
    }
}
