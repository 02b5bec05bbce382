/*
 * Result data deriving from DynamicData that pairs a token string with an array of ObjectContent
 * entries, read from or written to urn:vim25 XML.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RetrieveResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string token { get; set; }
        
        /// <summary>
        /// Each ObjectContent appears as its own objects element; a null token or a null array is
        /// omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ObjectContent[] objects { get; set; }
    }
}
