/*
 * Fault type in urn:vim25 that extends VimFault with a patchID and a metaData string array. Its
 * XmlInclude attributes list PatchMetadataCorrupted and PatchMetadataNotFound, so XmlSerializer
 * accepts both where this type is expected.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchMetadataCorrupted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchMetadataNotFound))]
    public class PatchMetadataInvalid : VimFault {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string patchID { get; set; }
        /// <summary>
        /// Each string is written as a separate metaData element, with no wrapping element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] metaData { get; set; }
    }
}
