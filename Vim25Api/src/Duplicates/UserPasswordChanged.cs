namespace Vim25Api
{
    /// <summary>
    /// This event records a change in a user's password.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserPasswordChanged : HostEvent
    {
        /// <summary>
        /// The name of the user who's password has been changed.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string userLogin { get; set; }
    }
}
