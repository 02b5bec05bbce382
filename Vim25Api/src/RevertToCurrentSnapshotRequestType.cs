/*
 * Holds a target reference, a host reference and an optional suppressPowerOn flag; the flag is
 * serialized under urn:vim25 only when it has been set.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RevertToCurrentSnapshotRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host { get; set; }
        
        /// <summary>
        /// The bool is nullable so that an unset flag is kept apart from false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? suppressPowerOn { get; set; }
        
        /// <summary>
        /// XmlSerializer calls this by name: true or false writes the element, and null leaves it
        /// out entirely.
        /// </summary>
        public bool ShouldSerializesuppressPowerOn() {
            return this.suppressPowerOn.HasValue;
        }
    }
}
