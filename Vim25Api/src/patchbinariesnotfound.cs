/*
 * Fault type in urn:vim25 that extends VimFault with a patchID string and an array of binary
 * strings.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PatchBinariesNotFound : VimFault {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string patchID { get; set; }
        /// <summary>
        /// Each entry is written as its own binary element, so three names give three sibling
        /// elements. A null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] binary { get; set; }
    }
}
