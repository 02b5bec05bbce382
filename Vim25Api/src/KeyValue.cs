/*
 * A plain pair of strings, key and value, each written as its own element when non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KeyValue : DynamicData {
        
        /// <summary>
        /// LicenseManagerLicenseInfo.labels holds an array of these pairs, and nothing here rejects
        /// duplicate keys.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string value {
            get;
            set;
        }
    }
}
