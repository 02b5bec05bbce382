namespace Vim25Api
{
    /// <summary>
    /// The UserSearchResult data object type is used to return results of user searches performed against services.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(PosixUserSearchResult))]
    public class UserSearchResult : DynamicData
    {
        /// <summary>
        /// The user name of the user.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string principal { get; set; }
        
        /// <summary>
        /// The full name for the user.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string fullName { get; set; }
        
        /// <summary>
        /// Set to true, if user represents a group.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public bool group { get; set; }
    }
}
