/*
 * Event record derived from VmPoweredOnEvent rather than directly from VmEvent. It adds one host
 * argument named sourceHost.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmRestartedOnAlternateHostEvent")]
    public partial class VmRestartedOnAlternateHostEvent : Vim25Api.VmPoweredOnEvent {
        
        /// <summary>
        /// This is a single host argument with no check. When it is null, the XML serializer writes
        /// no sourceHost element.
        /// </summary>
        private HostEventArgument sourceHostField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostEventArgument sourceHost {
            get {
                return this.sourceHostField;
            }
            set {
                this.sourceHostField = value;
            }
        }
    }
}
