/*
 * Result data contract in urn:vim25 that gathers string lists, nested info objects, three optional
 * sizes, a flag, deployment options and separate error and warning fault arrays into one object.
 * Array members are written as repeated child elements named after the property, with no wrapping
 * element. A null array or null reference writes nothing. Each of the three nullable sizes has a
 * ShouldSerialize method that XmlSerializer finds by naming convention, so an unset size is left
 * out rather than written empty.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfParseDescriptorResult : DynamicData {
        /// <summary>
        /// Each string becomes its own eula element, so two entries give two sibling eula elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] eula { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfNetworkInfo[] network { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] ipAllocationScheme { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] ipProtocols { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppPropertyInfo[] property { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppProductInfo productInfo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string annotation { get; set; }
        /// <summary>
        /// Nullable so that an unknown size stays distinct from a size of zero.
        /// ShouldSerializeapproximateDownloadSize below decides whether the element is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> approximateDownloadSize { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> approximateFlatDeploymentSize { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> approximateSparseDeploymentSize { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultEntityName { get; set; }
        /// <summary>
        /// A plain bool with no ShouldSerialize partner, so it is always written, as false when
        /// never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool virtualApp { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfDeploymentOption[] deploymentOption { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultDeploymentOption { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] entityName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfConsumerOstNode annotatedOst { get; set; }
        /// <summary>
        /// Errors and warnings share the LocalizedMethodFault type but sit in separate arrays under
        /// different element names, so a reader must check both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] error { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] warning { get; set; }
        
        /// <summary>
        /// XmlSerializer calls this before writing approximateDownloadSize. Null returns false and
        /// the element is skipped, while 1024 returns true and the element holds 1024. Renaming the
        /// property without renaming this method breaks the pairing.
        /// </summary>
        public bool ShouldSerializeapproximateDownloadSize() {
            return approximateDownloadSize.HasValue;
        }
        
        public bool ShouldSerializeapproximateFlatDeploymentSize() {
            return approximateFlatDeploymentSize.HasValue;
        }
        
        public bool ShouldSerializeapproximateSparseDeploymentSize() {
            return approximateSparseDeploymentSize.HasValue;
        }
    }
}
