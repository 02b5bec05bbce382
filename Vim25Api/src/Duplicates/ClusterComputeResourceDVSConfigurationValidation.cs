using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Results of the validation of the profile against a cluster's DVS configuration.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceDVSConfigurationValidation : ClusterComputeResourceValidationResultBase {
        
        /// <summary>
        /// Validity of the switch configuration; it is a plain bool, so it is always sent.
        /// </summary>
        private bool isDvsValidField;
        
        /// <summary>
        /// Checked separately from the switch, so a valid switch can still have invalid portgroups.
        /// </summary>
        private bool isDvpgValidField;

        /// <summary>
        /// 
        ///                 True if the distributed virtual switch configuration is valid.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isDvsValid {
            get {
                return this.isDvsValidField;
            }
            set {
                this.isDvsValidField = value;
            }
        }

        /// <summary>
        /// 
        ///                 True if the distributed virtual portgroup configuration is valid.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isDvpgValid {
            get {
                return this.isDvpgValidField;
            }
            set {
                this.isDvpgValidField = value;
            }
        }
    }
}
