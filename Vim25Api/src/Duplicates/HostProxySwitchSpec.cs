/*
 * Wraps a single DistributedVirtualSwitchHostMemberBacking so it can be carried in
 * HostProxySwitch.spec and HostProxySwitchConfig.spec.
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
    public class HostProxySwitchSpec : DynamicData  {
        
        /// <summary>
        /// When this is null, XmlSerializer writes no backing element, and a non-null spec
        /// serializes as an empty element.
        /// </summary>
        private DistributedVirtualSwitchHostMemberBacking backingField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchHostMemberBacking backing {
            get {
                return this.backingField;
            }
            set {
                this.backingField = value;
            }
        }
    }
}
