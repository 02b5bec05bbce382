/*
 * Extends HostHostBusAdapter with one nodeWorldWideName string, serialized together with the
 * inherited members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostSerialAttachedHba : HostHostBusAdapter  {
        
        /// <summary>
        /// Stored as given, with no format check; null leaves the element out.
        /// </summary>
        private string nodeWorldWideNameField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nodeWorldWideName {
            get {
                return this.nodeWorldWideNameField;
            }
            set {
                this.nodeWorldWideNameField = value;
            }
        }
    }
}
