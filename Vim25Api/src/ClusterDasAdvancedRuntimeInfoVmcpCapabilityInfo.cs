/*
 * Reports two capabilities as plain bool properties.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasAdvancedRuntimeInfoVmcpCapabilityInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasAdvancedRuntimeInfoVmcpCapabilityInfo : DynamicData
    {
        /// <summary>
        /// Both bools are non-nullable and have no ShouldSerialize method, so both elements are
        /// always written and default to false. After reading, a missing element and an explicit
        /// false look the same.
        /// </summary>
        private bool storageAPDSupportedField;

        [DataMember]
        [XmlElement(ElementName = "storageAPDSupported")]
        public bool storageAPDSupported
        {
            get
            {
                return this.storageAPDSupportedField;
            }
            set
            {
                this.storageAPDSupportedField = value;
            }
        }

        private bool storagePDLSupportedField;

        [DataMember]
        [XmlElement(ElementName = "storagePDLSupported")]
        public bool storagePDLSupported
        {
            get
            {
                return this.storagePDLSupportedField;
            }
            set
            {
                this.storagePDLSupportedField = value;
            }
        }
    }
}
