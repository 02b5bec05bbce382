/*
 * DynamicData subtype holding the CryptoKeyId for a config file's encryption; a null key is
 * omitted from XML.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmConfigFileEncryptionInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId keyId {
            get;
            set;
        }
    }
}
