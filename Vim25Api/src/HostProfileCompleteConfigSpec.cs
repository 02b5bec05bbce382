/*
 * Extends the host profile config spec with an apply profile, a custom compliance profile, a
 * disabled-expression list with a change flag, validation options and an embedded
 * HostProfileConfigInfo. validating is the only member with a ShouldSerialize method. The other
 * value-type member, disabledExpressionListChanged, is always written.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileCompleteConfigSpec : HostProfileConfigSpec
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile applyProfile { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComplianceProfile customComplyProfile { get; set; }

        /// <summary>
        /// A null and an empty disabledExpressionList both write no elements. This flag is
        /// therefore the only value in the XML that can mark the list as changed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool disabledExpressionListChanged { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] disabledExpressionList { get; set; }

        /// <summary>
        /// validatorHost and validating match the pair in HostProfileSerializedHostProfileSpec in
        /// both name and type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference validatorHost { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> validating { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostProfileConfigInfo hostConfig { get; set; }

        /// <summary>
        /// Writes validating only when it has a value. Null leaves it out, while false is written.
        /// </summary>
        public bool ShouldSerializevalidating() {return validating.HasValue;}

    }
}
