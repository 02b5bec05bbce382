/*
 * Carries a reference plus a list of lunUuid strings.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DetachScsiLunExRequestType
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each string becomes its own lunUuid element with no enclosing wrapper, so two strings
        /// give two sibling elements. A null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("lunUuid")]
        public string[] lunUuid { get; set; }
    }
}
