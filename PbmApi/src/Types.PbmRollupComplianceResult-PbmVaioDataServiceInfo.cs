/*
 * Defines plain data classes that mirror XML types in the urn:pbm namespace, so that XmlSerializer
 * and DataContractSerializer can write them into messages and read them back. Each class keeps its
 * state in private fields reached only through public get/set properties, with no validation,
 * defaulting or cross-field rules, so whatever a caller or a deserializer assigns is stored
 * unchanged. PbmRollupComplianceResult points to a PbmServerObjectRef through its entity property,
 * and that is the only link between the classes declared here. No call order is needed: an
 * instance is filled by setting properties before serialization, or read after deserialization.
 */
namespace PbmApi {
    using Vim25Api;
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Holds one compliance summary for the object named by entity: overall and task status as free
    /// strings, the per-check results, any faults and a mismatch flag. The status strings are not
    /// checked against any set of values here, so an unknown status arrives unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pbm")]
    public class PbmRollupComplianceResult : DynamicData {
        
        /// <summary>
        /// A DateTime field starts at DateTime.MinValue, so a result built in code without setting
        /// oldestCheckTime still serializes that minimum value. Nothing in this class lets the
        /// element be left out.
        /// </summary>
        private System.DateTime oldestCheckTimeField;
        
        private PbmServerObjectRef entityField;
        
        private string overallComplianceStatusField;
        
        private string overallComplianceTaskStatusField;
        
        private PbmComplianceResult[] resultField;
        
        private LocalizedMethodFault[] errorCauseField;
        
        private bool profileMismatchField;
        
        /// <summary>
        /// Every property here carries both DataMember and XmlElement, and neither gives a name, so
        /// the property name is the name on the wire; renaming any property changes what is written
        /// and what can be read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime oldestCheckTime {
            get {
                return this.oldestCheckTimeField;
            }
            set {
                this.oldestCheckTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PbmServerObjectRef entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string overallComplianceStatus {
            get {
                return this.overallComplianceStatusField;
            }
            set {
                this.overallComplianceStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string overallComplianceTaskStatus {
            get {
                return this.overallComplianceTaskStatusField;
            }
            set {
                this.overallComplianceTaskStatusField = value;
            }
        }
        
        /// <summary>
        /// The explicit name together with the array type makes XmlSerializer write each
        /// PbmComplianceResult as its own repeated result element directly inside this object, with
        /// no wrapping array element. The setter stores whatever it gets, null included, so readers
        /// should expect a null array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public PbmComplianceResult[] result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <summary>
        /// With no name given, each fault is written as its own repeated errorCause element, flat
        /// like result, one element per array entry.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] errorCause {
            get {
                return this.errorCauseField;
            }
            set {
                this.errorCauseField = value;
            }
        }
        
        /// <summary>
        /// As a plain bool, profileMismatch serializes as false when it was never set. After
        /// reading, a missing element and an explicit false look the same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool profileMismatch {
            get {
                return this.profileMismatchField;
            }
            set {
                this.profileMismatchField = value;
            }
        }
    }

    /// <summary>
    /// Names a server-side object by three strings: its object type, its key and the server's uuid.
    /// This class requires none of them, so any of them may be null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pbm")]
    public class PbmServerObjectRef : DynamicData {
        
        private string objectTypeField;
        
        private string keyField;
        
        private string serverUuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string objectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serverUuid {
            get {
                return this.serverUuidField;
            }
            set {
                this.serverUuidField = value;
            }
        }
    }

    /// <summary>
    /// Gathers the about information and six ManagedObjectReference properties in one object. Each
    /// reference is stored and returned as given, and no lookup or call is made here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pbm")]
    public class PbmServiceInstanceContent : DynamicData {
        
        private PbmAboutInfo aboutInfoField;
        
        private ManagedObjectReference sessionManagerField;
        
        private ManagedObjectReference capabilityMetadataManagerField;
        
        private ManagedObjectReference profileManagerField;
        
        private ManagedObjectReference complianceManagerField;
        
        private ManagedObjectReference placementSolverField;
        
        private ManagedObjectReference replicationManagerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PbmAboutInfo aboutInfo {
            get {
                return this.aboutInfoField;
            }
            set {
                this.aboutInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference sessionManager {
            get {
                return this.sessionManagerField;
            }
            set {
                this.sessionManagerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference capabilityMetadataManager {
            get {
                return this.capabilityMetadataManagerField;
            }
            set {
                this.capabilityMetadataManagerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference profileManager {
            get {
                return this.profileManagerField;
            }
            set {
                this.profileManagerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference complianceManager {
            get {
                return this.complianceManagerField;
            }
            set {
                this.complianceManagerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference placementSolver {
            get {
                return this.placementSolverField;
            }
            set {
                this.placementSolverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference replicationManager {
            get {
                return this.replicationManagerField;
            }
            set {
                this.replicationManagerField = value;
            }
        }
    }

    /// <summary>
    /// Has no base class, unlike the other classes here. It pairs the reference in _this with the
    /// profileId and updateSpec values that go with it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pbm")]
    public class PbmUpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private PbmProfileId profileIdField;
        
        private PbmCapabilityProfileUpdateSpec updateSpecField;
        
        /// <summary>
        /// The XML element takes the property name, underscore included, so renaming this property
        /// changes the element name that is sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PbmProfileId profileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PbmCapabilityProfileUpdateSpec updateSpec {
            get {
                return this.updateSpecField;
            }
            set {
                this.updateSpecField = value;
            }
        }
    }

    /// <summary>
    /// Adds no members of its own. It carries only what PbmLineOfServiceInfo declares, but
    /// serializes under its own type name in urn:pbm, so the XML type still tells it apart from its
    /// base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pbm")]
    public class PbmVaioDataServiceInfo : PbmLineOfServiceInfo {
    }

}
