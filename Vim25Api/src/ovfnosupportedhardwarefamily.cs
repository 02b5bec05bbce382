/*
 * Fault type in urn:vim25 that extends OvfUnsupportedPackage with one string, version.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfNoSupportedHardwareFamily : OvfUnsupportedPackage {
        /// <summary>
        /// Written as a version element. A null value writes no element, and the inherited
        /// lineNumber is still handled separately.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
    }
}
