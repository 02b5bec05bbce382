/*
 * Groups an array of HostRuntimeInfoNetStackInstanceRuntimeInfo entries with a
 * HostNetworkResourceRuntime object; HostRuntimeInfo.networkRuntimeInfo holds one of these.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// All members are reference types, so any that are null are left out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostRuntimeInfoNetworkRuntimeInfo : DynamicData  {
        
        /// <summary>
        /// Each entry becomes a netStackInstanceRuntimeInfo element with no wrapper, written in
        /// array order.
        /// </summary>
        private HostRuntimeInfoNetStackInstanceRuntimeInfo[] netStackInstanceRuntimeInfoField;
        
        /// <summary>
        /// Null leaves the networkResourceRuntime element out.
        /// </summary>
        private HostNetworkResourceRuntime networkResourceRuntimeField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostRuntimeInfoNetStackInstanceRuntimeInfo[] netStackInstanceRuntimeInfo {
            get {
                return this.netStackInstanceRuntimeInfoField;
            }
            set {
                this.netStackInstanceRuntimeInfoField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostNetworkResourceRuntime networkResourceRuntime {
            get {
                return this.networkResourceRuntimeField;
            }
            set {
                this.networkResourceRuntimeField = value;
            }
        }
    }
}
