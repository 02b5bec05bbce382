using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 This event records the successfully completion of compliance check.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComplianceCheckedEvent : ClusterEvent {
        
        /// <summary>
        /// Only the profile's name reaches the event, through this argument, not the full profile.
        /// </summary>
        private ProfileEventArgument profileField;

        /// <summary>
        /// 
        ///                 The ProfileEventArgument has the profile's name.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
