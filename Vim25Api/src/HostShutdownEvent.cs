/*
 * Extends HostEvent with one reason string and no logic.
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
    public class HostShutdownEvent : HostEvent  {
        
        /// <summary>
        /// A free string, not limited to any set of values; null leaves the element out.
        /// </summary>
        private string reasonField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
}
