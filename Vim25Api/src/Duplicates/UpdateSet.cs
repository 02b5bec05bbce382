namespace Vim25Api
{
    /// <summary>
    /// The UpdateSet data object type contains a set of filter update data.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateSet : DynamicData
    {
        /// <summary>
        /// Specifies the version number of the update being sent.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string version { get; set; }
        
        /// <summary>
        /// A set of updated filter data.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public PropertyFilterUpdate[] filterSet { get; set; }
        
        /// <summary>
        /// Flag to identify a condition where the server could send only partial set of updates and exceeded the permitted message size further results will sent in incremental set of updates.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="truncated")]
        public bool? truncated { get; set; }
        /// <summary>
        /// The XML serializer calls this ShouldSerialize{Name} method by convention, so a null flag
        /// leaves out the "truncated" element instead of writing an empty one.
        /// </summary>
        public bool ShouldSerializetruncated()
        {
            // False only when no value was set; an explicit false still gets written.
            return truncated.HasValue;
        }
    }
}
