/*
 * Base type for admission control policies. It lists three subclasses with XmlInclude, so
 * XmlSerializer accepts them where this type is declared, as in
 * ClusterDasConfigInfo.admissionControlPolicy.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api
{
    [DataContract(Name = "ClusterDasAdmissionControlPolicy")]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ClusterFailoverHostAdmissionControlPolicy))]
    [XmlInclude(typeof(ClusterFailoverLevelAdmissionControlPolicy))]
    [XmlInclude(typeof(ClusterFailoverResourcesAdmissionControlPolicy))]
    [System.SerializableAttribute]

    public class ClusterDasAdmissionControlPolicy : DynamicData
    {
        private int? resourceReductionToToleratePercentField;

        [DataMember]
        [XmlElement(ElementName = "resourceReductionToToleratePercent")]
        public int? resourceReductionToToleratePercent
        {
            get
            {
                return this.resourceReductionToToleratePercentField;
            }
            set
            {
                this.resourceReductionToToleratePercentField = value;
            }
        }

        /// <summary>
        /// Returns false while the value is unset, so XmlSerializer omits the element instead of
        /// writing xsi:nil. No range check is made, so any int, including a negative one, is sent
        /// as given.
        /// </summary>
        public bool ShouldSerializeresourceReductionToToleratePercent()
        {
            return this.resourceReductionToToleratePercentField.HasValue;
        }
    }
}
