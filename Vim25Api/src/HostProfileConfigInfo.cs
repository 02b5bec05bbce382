/*
 * Holds a host profile's configuration on top of the ProfileConfigInfo base. It includes the apply
 * profile, default and custom compliance profiles, default compliance locators, disabled
 * expressions and a description.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileConfigInfo : ProfileConfigInfo
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile applyProfile { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComplianceProfile defaultComplyProfile { get; set; }

        /// <summary>
        /// Written as repeated defaultComplyLocator elements, one per ComplianceLocator, in array
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComplianceLocator[] defaultComplyLocator { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComplianceProfile customComplyProfile { get; set; }

        /// <summary>
        /// Uses the same disabledExpressionList name and element layout as
        /// HostProfileCompleteConfigSpec, which also embeds this class as hostConfig.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] disabledExpressionList { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProfileDescription description { get; set; }
    }
}
