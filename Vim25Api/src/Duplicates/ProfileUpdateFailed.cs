/*
 * Fault for a failed profile update that splits its per-path entries into hard failures and
 * warnings, both of the ProfileUpdateFailedUpdateFailure shape.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileUpdateFailed : VimFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileUpdateFailedUpdateFailure[] failure { get; set; }
        
        /// <summary>
        /// Warnings use the same entry type as failures, so callers can tell them apart only by
        /// which array holds them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileUpdateFailedUpdateFailure[] warnings { get; set; }
    }
}
