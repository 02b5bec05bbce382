/*
 * Base class for cluster validation results; it carries informational messages. Its XmlInclude
 * attributes register the host and DVS validation subclasses, so XmlSerializer can write and read
 * them, tagged with xsi:type, wherever this base type is declared.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Base type for validation results
    ///             
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterComputeResourceHostConfigurationValidation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterComputeResourceDVSConfigurationValidation))]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceValidationResultBase : DynamicData {
        
        /// <summary>
        /// Because XmlElement has no name, each message becomes a repeated info element. Both
        /// registered subclasses inherit this member.
        /// </summary>
        private LocalizableMessage[] infoField;

        /// <summary>
        /// 
        ///                 Any information messages associated with the validation result
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage[] info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
}
