/*
 * Type in urn:vim25 that extends OvfImport with two strings, diskProvisioning and
 * supportedDiskProvisioning.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnsupportedDiskProvisioning : OvfImport {
        /// <summary>
        /// Each string is written as its own child element. Here supportedDiskProvisioning is a
        /// single string, not an array like the member of the same name on OvfValidateHostResult.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskProvisioning { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string supportedDiskProvisioning { get; set; }
    }
}
