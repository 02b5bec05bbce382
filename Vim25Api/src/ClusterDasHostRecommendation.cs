/*
 * Pairs a host reference with an optional int rating.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasHostRecommendation")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasHostRecommendation : DynamicData
    {

        private ManagedObjectReference hostField;

        [DataMember]
        [XmlElement(ElementName = "host")]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }

        private int? drsRatingField;

        [DataMember]
        [XmlElement(ElementName = "drsRating")]
        public int? drsRating
        {
            get
            {
                return this.drsRatingField;
            }
            set
            {
                this.drsRatingField = value;
            }
        }

        /// <summary>
        /// Returns false while drsRating has no value, so XmlSerializer writes no drsRating element
        /// rather than an xsi:nil one. A rating of 0 counts as a value and is written.
        /// </summary>
        public bool ShouldSerializedrsRating()
        {
            return this.drsRatingField.HasValue;
        }
    }
}
