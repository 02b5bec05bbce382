/*
 * Holds two int bounds and an array of line strings.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DiagnosticManagerLogHeader : DynamicData
    {
    
        /// <summary>
        /// lineStart and lineEnd are plain ints, so they always serialize, as 0 when unset. Nothing
        /// here ties their difference to the length of lineText.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lineStart { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lineEnd { get; set; }
        
        /// <summary>
        /// Each entry becomes a separate lineText element with no wrapper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] lineText { get; set; }
    }
}
