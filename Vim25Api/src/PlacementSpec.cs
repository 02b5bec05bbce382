/*
 * Describes one placement request as a urn:vim25 record: an optional priority, the VM or its
 * config, relocate and clone specs, candidate hosts, datastores and storage pods, rules, and
 * several identifying strings. Two members are nullable value types paired with ShouldSerialize
 * methods, so an unset value is omitted instead of being sent as a default. All other members are
 * references or arrays, left out of the XML when null.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PlacementSpec : DynamicData {
        /// <summary>
        /// Nullable enum: null means no priority element is sent, while any set value, including
        /// the enum's first member, is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<VirtualMachineMovePriority> priority { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualMachineConfigSpec configSpec { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualMachineRelocateSpec relocateSpec { get; set; }
        
        /// <summary>
        /// hosts, datastores and storagePods each serialize as repeated ManagedObjectReference
        /// elements with no wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference[] hosts { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference[] datastores { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference[] storagePods { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<bool> disallowPrerequisiteMoves { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ClusterRuleInfo[] rules { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string key { get; set; }
        
        /// <summary>
        /// placementType is a free string; this class does not restrict its values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string placementType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualMachineCloneSpec cloneSpec { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string cloneName { get; set; }

        /// <summary>
        /// Matched by name by XmlSerializer; returning HasValue keeps a null priority out of the
        /// XML, and the method below does the same for disallowPrerequisiteMoves.
        /// </summary>
        public bool ShouldSerializepriority() {
            return this.priority.HasValue;
        }

        public bool ShouldSerializedisallowPrerequisiteMoves() {
            return this.disallowPrerequisiteMoves.HasValue;
        }
    }
}
