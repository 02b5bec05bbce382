using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 ClusterAttemptedVmInfo represents the information relating to a Vm
    ///                 for which DRS attempted to execute only a part of the DRS
    ///                 invocation.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterAttemptedVmInfo : DynamicData {
        
        /// <summary>
        /// VM for which DRS finished only part of an invocation.
        /// </summary>
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// Task handle used to follow up on the partial run; it may be null if no task was created.
        /// </summary>
        private ManagedObjectReference taskField;

        /// <summary>
        /// 
        ///                 The Vm for which DRS could only partially execute an invocation.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The task associated with this virtual machine.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }
    }
}
