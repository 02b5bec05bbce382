namespace Vim25Api
{
    /// <summary>
    /// This event records a change in a user's group membership.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserAssignedToGroup : HostEvent
    {
        /// <summary>
        /// The name of the affected user.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string userLogin { get; set; }
        
        /// <summary>
        /// The name of the group to which the user has been assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string group { get; set; }
    }
}
