/*
 * A HostConfigFault subtype adding a text string. The XmlInclude attributes register
 * InvalidBundle, PatchInstallFailed and PatchIntegrityError so XmlSerializer can write and read
 * them through this base type using xsi:type.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidBundle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchInstallFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchIntegrityError))]
    public class PlatformConfigFault : HostConfigFault {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string text { get; set; }
    }
}
