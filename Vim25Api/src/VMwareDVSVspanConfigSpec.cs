/*
 * Wraps one VMwareVspanSession with an operation string for serialization; neither value is
 * validated here.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSVspanConfigSpec : DynamicData {
        
        /// <summary>
        /// The session nests whole inside this element, so its ports and nullable options serialize
        /// as in VMwareVspanSession.cs; null omits it.
        /// </summary>
        private VMwareVspanSession vspanSessionField;
        
        /// <summary>
        /// operation is unchecked text, serialized exactly as given.
        /// </summary>
        private string operationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareVspanSession vspanSession {
            get {
                return this.vspanSessionField;
            }
            set {
                this.vspanSessionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
}
