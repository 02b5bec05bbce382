/*
 * Request body for UpdateServiceMessage, holding the target object reference and the message text.
 */
namespace Vim25Api
{
    /// <summary>
    /// Request message for UpdateServiceMessage.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateServiceMessageRequestType
    {
        /// <summary>
        /// The underscore avoids the C# keyword, and the XML element is named _this.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The message string is sent as the message element.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string message { get; set; }
    }
}
