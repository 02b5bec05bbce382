/*
 * Result data contract in urn:vim25 with three optional sizes, error and warning fault arrays, and
 * a list of disk provisioning strings. Each size has a ShouldSerialize partner that XmlSerializer
 * finds by name, so unset sizes are left out of the XML.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfValidateHostResult : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> downloadSize { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> flatDeploymentSize { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> sparseDeploymentSize { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] error { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] warning { get; set; }
        /// <summary>
        /// Each string is written as its own supportedDiskProvisioning element, and a null array
        /// writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] supportedDiskProvisioning { get; set; }
        
        /// <summary>
        /// Returns HasValue. A null downloadSize gives false and no element, while zero gives true
        /// and an element holding 0, which keeps zero distinct from unknown.
        /// </summary>
        public bool ShouldSerializedownloadSize() {
            return downloadSize.HasValue;
        }
        
        public bool ShouldSerializeflatDeploymentSize() {
            return flatDeploymentSize.HasValue;
        }
        
        public bool ShouldSerializesparseDeploymentSize() {
            return sparseDeploymentSize.HasValue;
        }
    }
}
