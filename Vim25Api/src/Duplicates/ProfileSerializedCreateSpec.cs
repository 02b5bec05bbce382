/*
 * Profile creation spec that carries the whole profile as one configuration string instead of as
 * structured fields.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// XmlInclude lets XmlSerializer accept HostProfileSerializedHostProfileSpec wherever this type
    /// is declared, and write it with an xsi:type attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileSerializedHostProfileSpec))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileSerializedCreateSpec : ProfileCreateSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileConfigString { get; set; }
    }
}
