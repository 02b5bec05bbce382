/*
 * Carries the details of one host profile validation failure: three text fields, the affected
 * host, the apply profile, and two arrays of failure records. It is a plain property bag for the
 * urn:vim25 XML and data contract serializers and has no logic of its own.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileValidationFailureInfo : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string annotation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string updateType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile applyProfile { get; set; }

        /// <summary>
        /// The array uses XmlElementAttribute rather than XmlArray, so each entry is written as a
        /// repeated failures element with no wrapper. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProfileUpdateFailedUpdateFailure[] failures { get; set; }

        /// <summary>
        /// Uses the same repeated-element layout as failures. The two arrays are independent and
        /// may differ in length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] faults { get; set; }
    }
}
