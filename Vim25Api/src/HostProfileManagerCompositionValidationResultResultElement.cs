/*
 * Records the validation result for one composition target: the target, a status string, errors,
 * and seven HostApplyProfile values. Each of the seven is a separate, independently nullable
 * reference, so any of them can be omitted from the XML. Nothing here requires them to be
 * consistent with status or with each other.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileManagerCompositionValidationResultResultElement : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference target { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage[] errors { get; set; }

        /// <summary>
        /// The source and target diffs come as a pair of HostApplyProfile objects, one for each
        /// side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile sourceDiffForToBeMerged { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile targetDiffForToBeMerged { get; set; }

        /// <summary>
        /// toBeAdded through toBeReenableCC each hold a HostApplyProfile under its own element
        /// name. A null one writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile toBeAdded { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile toBeDeleted { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile toBeDisabled { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile toBeEnabled { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostApplyProfile toBeReenableCC { get; set; }
    }
}
