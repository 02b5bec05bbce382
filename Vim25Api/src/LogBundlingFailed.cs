/*
 * VimFault subtype with no members, identified in XML only by its type name.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LogBundlingFailed : VimFault {
    }
}
