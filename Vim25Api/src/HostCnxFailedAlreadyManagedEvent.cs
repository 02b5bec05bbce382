/*
 * Extends HostEvent with one string, serverName, which is written as an element when set and
 * omitted from the XML when null.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostCnxFailedAlreadyManagedEvent : HostEvent {
        
        /// <summary>
        /// Null by default; nothing here checks, trims or normalizes the name.
        /// </summary>
        private string serverNameField;
        
        [DataMember]
        [XmlElement]
        public string serverName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
    }
}
