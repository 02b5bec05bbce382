/*
 * Settings object with one nullable count that reaches the XML only when it is set.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RetrieveOptions : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxObjects { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this method by its name: with maxObjects = 100 the element is
        /// written, and with null it is omitted, so the method must be renamed along with the
        /// property.
        /// </summary>
        public bool ShouldSerializemaxObjects() {
            return this.maxObjects.HasValue;
        }
    }
}
