/*
 * Holds the overall errors and the per-target elements of a composition validation. It declares
 * the same two array names as HostProfileManagerCompositionResult, but with results declared first
 * and a richer element type.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileManagerCompositionValidationResult : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostProfileManagerCompositionValidationResultResultElement[] results { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage[] errors { get; set; }
    }
}
