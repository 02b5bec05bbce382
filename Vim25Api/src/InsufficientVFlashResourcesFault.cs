/*
 * Fault that carries free and requested space twice: as optional long? MB values and as plain long
 * values.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientVFlashResourcesFault : InsufficientResourcesFault {
        
        /// <summary>
        /// XmlSerializer writes elements in declaration order, so the four space properties appear
        /// in the order declared here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? freeSpaceInMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long freeSpace { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? requestedSpaceInMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requestedSpace { get; set; }
        
        /// <summary>
        /// XmlSerializer calls ShouldSerialize followed by the member name, and a false result
        /// drops the element. As a result, a null freeSpaceInMB is absent from the XML rather than
        /// written as nil.
        /// </summary>
        public bool ShouldSerializefreeSpaceInMB() {
            return freeSpaceInMB.HasValue;
        }
        
        /// <summary>
        /// Example: with requestedSpaceInMB null and requestedSpace 0, only a requestedSpace
        /// element holding 0 is written for this pair.
        /// </summary>
        public bool ShouldSerializerequestedSpaceInMB() {
            return requestedSpaceInMB.HasValue;
        }
        
        public InsufficientVFlashResourcesFault() {
        }
    }
}
