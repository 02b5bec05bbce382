/*
 * Reports the outcome of a composition as a set of overall errors plus one result element per
 * target. Both arrays are written as repeated elements with no wrapper.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileManagerCompositionResult : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage[] errors { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostProfileManagerCompositionResultResultElement[] results { get; set; }
    }
}
