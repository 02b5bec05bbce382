/*
 * Bundles a HostConfigSpec with localizable task descriptions and a list of requirement strings.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileManagerConfigTaskList : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostConfigSpec configSpec { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage[] taskDescription { get; set; }

        /// <summary>
        /// Plain strings written as repeated taskListRequirement elements. Nothing ties their count
        /// to the number of taskDescription entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] taskListRequirement { get; set; }
    }
}
