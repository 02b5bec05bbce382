/*
 * Base data object for cluster actions, holding the action's type string and the managed entity it
 * targets. Its XmlInclude list names eight derived action types. That list lets XmlSerializer read
 * and write those types, marked with xsi:type, wherever a ClusterAction is declared, as in
 * ClusterActionHistory.action. A subclass missing from the list cannot be serialized through such
 * a slot, because XmlSerializer rejects types it was not told to expect.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Base class for various cluster actions
    ///             
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterHostInfraUpdateHaModeAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterHostPowerAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterInitialPlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HbrDiskMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StoragePlacementAction))]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterAction : DynamicData {
        
        /// <summary>
        /// This is set on its own and is not tied to which subclass the object actually is.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// This references the entity acted on. It may be null, in which case XmlSerializer leaves
        /// the element out.
        /// </summary>
        private ManagedObjectReference targetField;

        /// <summary>
        /// 
        ///                 The type of action.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The managed entity upon which an action is taken.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
}
