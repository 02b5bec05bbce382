/*
 * Describes one entry of HostRuntimeInfoNetworkRuntimeInfo.netStackInstanceRuntimeInfo: a key, a
 * state string, an array of vmknicKeys strings and two optional values. maxNumberOfConnections and
 * currentIpV6Enabled are nullable and have ShouldSerialize methods, so XmlSerializer writes them
 * only when they are set.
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
    public class HostRuntimeInfoNetStackInstanceRuntimeInfo : DynamicData  {
        
        private string netStackInstanceKeyField;
        
        private string stateField;
        
        /// <summary>
        /// Each key becomes its own vmknicKeys element with no wrapper; null or empty writes none.
        /// </summary>
        private string[] vmknicKeysField;

        /// <summary>
        /// Nullable so that a missing limit is distinct from 0;
        /// ShouldSerializemaxNumberOfConnections omits it while it is null.
        /// </summary>
        private int? maxNumberOfConnectionsField;

        private bool? currentIpV6EnabledField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string netStackInstanceKey {
            get {
                return this.netStackInstanceKeyField;
            }
            set {
                this.netStackInstanceKeyField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] vmknicKeys {
            get {
                return this.vmknicKeysField;
            }
            set {
                this.vmknicKeysField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxNumberOfConnections {
            get {
                return this.maxNumberOfConnectionsField;
            }
            set {
                this.maxNumberOfConnectionsField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? currentIpV6Enabled {
            get {
                return this.currentIpV6EnabledField;
            }
            set {
                this.currentIpV6EnabledField = value;
            }
        }

        /// <summary>
        /// Returns HasValue, so maxNumberOfConnections = 0 is still written while null is skipped.
        /// The method name must match the property name exactly for XmlSerializer to use it.
        /// </summary>
        public bool ShouldSerializemaxNumberOfConnections()
        {
            return this.maxNumberOfConnections.HasValue;
        }
        /// <summary>
        /// Same rule here: both false and true are written, and null is not.
        /// </summary>
        public bool ShouldSerializecurrentIpV6Enabled()
        {
            return this.currentIpV6Enabled.HasValue;
        }
    }
}
