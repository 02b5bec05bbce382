using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 ActionHistory records the action object and time when the 
    ///                 action was executed.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterActionHistory : DynamicData {
        
        /// <summary>
        /// Declared as the base type; the runtime subtype is read back from xsi:type, which works
        /// only for subtypes listed in ClusterAction's XmlInclude.
        /// </summary>
        private ClusterAction actionField;
        
        /// <summary>
        /// A non-nullable DateTime, so it is always serialized; when the element is missing it
        /// defaults to DateTime.MinValue.
        /// </summary>
        private System.DateTime timeField;

        /// <summary>
        /// 
        ///                 The action that was executed.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterAction action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The time when the action was executed.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
}
