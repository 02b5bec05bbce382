/*
 * Event record derived from VmPoweredOffEvent that adds a host argument and a result string for
 * the shutdown.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmShutdownOnIsolationEvent")]
    public partial class VmShutdownOnIsolationEvent : Vim25Api.VmPoweredOffEvent {
        
        private HostEventArgument isolatedHostField;

        /// <summary>
        /// shutdownResult is free text, and no enum or check limits its values. Whatever string the
        /// sender supplies is kept as it is, and null is omitted from XML output.
        /// </summary>
        private string shutdownResultField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostEventArgument isolatedHost {
            get {
                return this.isolatedHostField;
            }
            set {
                this.isolatedHostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shutdownResult {
            get {
                return this.shutdownResultField;
            }
            set {
                this.shutdownResultField = value;
            }
        }
    }
}
