/*
 * Base data type for policy settings that carry an inherited flag. Its XmlInclude list names the
 * derived policy types, so XmlSerializer can read and write them wherever an InheritablePolicy is
 * declared, marking each one with xsi:type.
 */
namespace Vim25Api {
    /// <summary>
    /// If a derived policy class is missing from this XmlInclude list, XmlSerializer throws when it
    /// meets an instance of that class through this base type, reporting that the type was not
    /// expected.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoolPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSTrafficShapingPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSVendorSpecificConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsFilterConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsFilterPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareUplinkPortOrderPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSFailureCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmwareUplinkPortTeamingPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmwareDistributedVirtualSwitchVlanSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSSecurityPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSMacLearningPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSMacManagementPolicy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareUplinkLacpPolicy))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InheritablePolicy : DynamicData {
        
        /// <summary>
        /// This is a plain bool, so XmlSerializer always writes it, and an unset flag goes out as
        /// false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool inherited { get; set; }
        
        public InheritablePolicy() {
        }
    }
}
