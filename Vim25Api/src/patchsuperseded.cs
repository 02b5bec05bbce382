/*
 * Fault type in urn:vim25 that extends PatchNotApplicable with a supersede string array.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PatchSuperseded : PatchNotApplicable {
        /// <summary>
        /// Each entry is written as its own supersede element after the inherited patchID, and a
        /// null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] supersede { get; set; }
    }
}
