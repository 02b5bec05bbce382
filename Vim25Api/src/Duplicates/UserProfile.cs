namespace Vim25Api
{
    /// <summary>
    /// Represents the host configuration data for users.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserProfile : ApplyProfile
    {
        /// <summary>
        /// The user name is assumed to be unique and is used as keys for
        /// clients to retrieve and update.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string key { get; set; }
    }
}
