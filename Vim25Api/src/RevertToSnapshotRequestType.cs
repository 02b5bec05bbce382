/*
 * A target reference, a host reference and a nullable suppressPowerOn flag, serialized under
 * urn:vim25.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RevertToSnapshotRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host { get; set; }
        
        /// <summary>
        /// bool? keeps three states: null, false and true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? suppressPowerOn { get; set; }
        
        /// <summary>
        /// XmlSerializer reads this through its naming convention: with suppressPowerOn = false the
        /// element is written as false, and with null it is absent.
        /// </summary>
        public bool ShouldSerializesuppressPowerOn() {
            return this.suppressPowerOn.HasValue;
        }
    }
}
