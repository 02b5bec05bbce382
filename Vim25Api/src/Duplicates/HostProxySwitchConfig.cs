/*
 * Bundles a changeOperation string, a uuid string and a HostProxySwitchSpec into one serializable
 * object with no logic; both strings are stored as given and are not checked against any set of
 * values.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// Every member is a reference type, so any property left null is dropped from the serialized
    /// output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostProxySwitchConfig : DynamicData  {
        
        private string changeOperationField;
        
        private string uuidField;

        /// <summary>
        /// A null spec is left out of the XML rather than written as an empty element.
        /// </summary>
        private HostProxySwitchSpec specField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeOperation {
            get {
                return this.changeOperationField;
            }
            set {
                this.changeOperationField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostProxySwitchSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
}
