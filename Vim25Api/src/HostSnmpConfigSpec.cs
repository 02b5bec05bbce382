/*
 * Collects an optional enabled flag and port, readOnlyCommunities strings, HostSnmpDestination
 * trap targets and KeyValue options in one serializable object. enabled and port are nullable with
 * ShouldSerialize methods, so a value left null is not sent at all, which differs from sending
 * false or 0.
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
    public class HostSnmpConfigSpec : DynamicData  {
        
        private bool? enabledField;

        private int? portField;

        /// <summary>
        /// Each string becomes its own readOnlyCommunities element; null or empty writes none, so
        /// in the XML a null array cannot be told apart from an empty one.
        /// </summary>
        private string[] readOnlyCommunitiesField;
        
        private HostSnmpDestination[] trapTargetsField;
        
        private KeyValue[] optionField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] readOnlyCommunities {
            get {
                return this.readOnlyCommunitiesField;
            }
            set {
                this.readOnlyCommunitiesField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSnmpDestination[] trapTargets {
            get {
                return this.trapTargetsField;
            }
            set {
                this.trapTargetsField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        /// <summary>
        /// XmlSerializer calls this before writing enabled: enabled = false is written, and enabled
        /// = null is omitted.
        /// </summary>
        public bool ShouldSerializeenabled()
        {
            return this.enabled.HasValue;
        }
        /// <summary>
        /// Same for port: port = 8000 is written as 8000, and port = null is left out.
        /// </summary>
        public bool ShouldSerializeport()
        {
            return this.port.HasValue;
        }
    }
}
