/*
 * Fault type in urn:vim25 that extends VimFault with a patchID string. Its XmlInclude attributes
 * list PatchAlreadyInstalled, PatchMissingDependencies and PatchSuperseded, so XmlSerializer
 * accepts them where this type is expected.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchAlreadyInstalled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchMissingDependencies))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchSuperseded))]
    public class PatchNotApplicable : VimFault {
        /// <summary>
        /// Declared here and inherited by all three subclasses listed above, so they share one
        /// patchID element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string patchID { get; set; }
    }
}
