/*
 * Extends HostDasEvent with two short name strings, shortName and shortName2, which this class
 * stores but never compares.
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
    public class HostShortNameInconsistentEvent : HostDasEvent  {
        
        private string shortNameField;
        
        /// <summary>
        /// The element name is exactly shortName2; because XmlElement here sets no explicit name,
        /// renaming the property would change the XML element name too.
        /// </summary>
        private string shortName2Field;
        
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
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string shortName2 {
            get {
                return this.shortName2Field;
            }
            set {
                this.shortName2Field = value;
            }
        }
    }
}
