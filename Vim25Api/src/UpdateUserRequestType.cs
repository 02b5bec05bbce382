namespace Vim25Api
{
    /// <summary>
    /// Updates the user account specified as the user parameter.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateUserRequestType
    {
        /// <summary>
        /// Reference to the HostLocalAccountManager on which this operation is invoked.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The account (user) information to be updated.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public HostAccountSpec user { get; set; }
    }
}
