/*
 * Extends HostEvent with a single shortName string and no logic.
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
    public class HostShortNameToIpFailedEvent : HostEvent  {
        
        /// <summary>
        /// A null shortName leaves its element out, while the inherited HostEvent members are still
        /// written.
        /// </summary>
        private string shortNameField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string shortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
    }
}
