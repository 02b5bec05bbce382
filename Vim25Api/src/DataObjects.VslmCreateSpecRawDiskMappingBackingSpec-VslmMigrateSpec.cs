#pragma warning disable 1591

namespace Vim25Api {
    
    /// <summary>
    /// These XmlInclude entries let XmlSerializer write and read clone and relocate specs wherever
    /// a VslmMigrateSpec is declared. A subclass missing from this list fails at serialization time
    /// as an unexpected type. VslmCloneSpec is registered here, but its own class does not appear
    /// in this file.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VslmCloneSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VslmRelocateSpec))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmMigrateSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VslmCreateSpecBackingSpec backingSpec { get; set; }
        
        /// <summary>
        /// An array with XmlElement is written as repeated profile elements with no wrapping
        /// element. A null array writes nothing, and that reads back as null, not as an empty
        /// array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileSpec[] profile { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> consolidate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DiskCryptoSpec disksCrypto { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this method by its name pattern, ShouldSerialize plus the exact
        /// property name, so renaming either one silently stops the check. When it returns false,
        /// the consolidate element is left out of the message entirely. Without it, a null value
        /// would be written as an empty or nil element rather than omitted.
        /// </summary>
        public bool ShouldSerializeconsolidate() {
            return consolidate.HasValue;
        }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmCreateSpecRawDiskMappingBackingSpec : VslmCreateSpecBackingSpec {
        
        /// <summary>
        /// Both properties are strings and are omitted when null, because XmlSerializer skips null
        /// reference values by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lunUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string compatibilityMode { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class vslmInfrastructureObjectPolicy : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingObjectId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileId { get; set; }
        
        /// <summary>
        /// A null error is omitted from the message, so check this field for null before reading
        /// the other fields as a successful result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault error { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class vslmInfrastructureObjectPolicySpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Each profile is written as a repeated element with no wrapper, and a null array is
        /// omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileSpec[] profile { get; set; }
    }
    
}
