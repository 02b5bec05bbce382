/*
 * Fault type in urn:vim25 that extends PlatformConfigFault with a rolledBack flag.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PatchInstallFailed : PlatformConfigFault {
        /// <summary>
        /// A plain bool with no ShouldSerialize method, so it is always written, as false unless
        /// set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool rolledBack { get; set; }
    }
}
