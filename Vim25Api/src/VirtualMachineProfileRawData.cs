/*
 * Pairs an extensionKey string with an objectData string payload. Both are stored exactly as given
 * and left out of the XML when null.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineProfileRawData : DynamicData {
        
        private string extensionKeyField;
        
        /// <summary>
        /// Kept as one opaque string that nothing here parses. Any structure inside it is escaped
        /// as text by the XML writer rather than nested as elements.
        /// </summary>
        private string objectDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string extensionKey {
            get {
                return this.extensionKeyField;
            }
            set {
                this.extensionKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string objectData {
            get {
                return this.objectDataField;
            }
            set {
                this.objectDataField = value;
            }
        }
    }
}
