/*
 * Extends HostEvent with a single ProfileEventArgument member, profile, which is written as a
 * child element when set and left out of the XML when null.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostComplianceCheckedEvent : HostEvent {
        
        private ProfileEventArgument profileField;
        
        [DataMember]
        [XmlElement]
        public ProfileEventArgument profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
}
