/*
 * Profile section that adds a single string key to ApplyProfile.
 */
namespace Vim25Api
{
    /// <summary>
    /// User/Group profile section.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserGroupProfile : ApplyProfile
    {
        /// <summary>
        /// This key has no ShouldSerialize check, unlike the nullable optional fields elsewhere.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string key { get; set; }
    }
}
