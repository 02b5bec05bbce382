namespace Vim25Api
{
    /// <summary>
    /// The UserPrivilegeResult data object type provides the mapping between the entity in question and the array of privileges applicable to the user or group on the specified entity.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserPrivilegeResult : DynamicData
    {
        /// <summary>
        /// The entity in question.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference entity { get; set; }
        
        /// <summary>
        /// List of privileges available to user on the entity.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string[] privileges { get; set; }
    }
}
