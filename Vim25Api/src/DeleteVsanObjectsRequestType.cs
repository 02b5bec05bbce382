/*
 * Serializes a reference, a string array and a flag that is sent only once it has been set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DeleteVsanObjectsRequestType
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each array item becomes its own uuids element with no wrapper, so two items give two
        /// sibling uuids elements; a null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("uuids")]
        public string[] uuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> force { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its ShouldSerialize name pattern before writing
        /// force. Returning false for null drops the element, so an unset flag stays distinct from
        /// an explicit false.
        /// </summary>
        public bool ShouldSerializeforce()
        {
            return force != null;
        }
    }
}
