/*
 * Flags two health-check features of a switch, extending DVSHealthCheckCapability for the
 * urn:vim25 XML namespace.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDVSHealthCheckCapability")]
    public partial class VMwareDVSHealthCheckCapability : Vim25Api.DVSHealthCheckCapability {
        
        /// <summary>
        /// Both flags are plain bools with no ShouldSerialize methods, so the XML serializer always
        /// writes them, and an unset flag goes out as false. This differs from the nullable flags
        /// in VMwareDVSFeatureCapability, which are omitted when unset.
        /// </summary>
        private bool vlanMtuSupportedField;

        private bool teamingSupportedField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool vlanMtuSupported {
            get {
                return this.vlanMtuSupportedField;
            }
            set {
                this.vlanMtuSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool teamingSupported {
            get {
                return this.teamingSupportedField;
            }
            set {
                this.teamingSupportedField = value;
            }
        }
    }
}
