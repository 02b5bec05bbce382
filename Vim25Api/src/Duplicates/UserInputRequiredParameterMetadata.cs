namespace Vim25Api
{
    /// <summary>
    /// The UserInputRequiredParameterMetadata holds metadata pertaining to
    /// the userInputParameter array. The userInputParameterKey and
    /// userInputParameterIndex in this object map the userInputParameter
    /// array to the respective parameter key and index in Profile. At run
    /// time the user input is applied to the matched parameter in the Profile.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserInputRequiredParameterMetadata : ProfilePolicyOptionMetadata
    {
        /// <summary>
        /// Parameters whose values come from user input; the mapping is described in the class
        /// summary.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ProfileParameterMetadata[] userInputParameter { get; set; }
    }
}
