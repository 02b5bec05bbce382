namespace Vim25Api
{
    /// <summary>
    /// This is the base event data type used for all virtual machine upgrade errors that are related to the upgradeVM(_Task) API.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(InfoUpgradeEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(WarningUpgradeEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ErrorUpgradeEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(UserUpgradeEvent))]
    public class UpgradeEvent : Event
    {
        /// <summary>
        /// The message returned from an upgrade attempt.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string message { get; set; }
    }
}
