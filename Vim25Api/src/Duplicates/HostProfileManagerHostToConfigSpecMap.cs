/*
 * Pairs a host reference with an answer-file create spec in one urn:vim25 data object. Both
 * properties are reference types, so XmlSerializer leaves out either element when it is null.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileManagerHostToConfigSpecMap : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnswerFileCreateSpec configSpec { get; set; }
    }
}
