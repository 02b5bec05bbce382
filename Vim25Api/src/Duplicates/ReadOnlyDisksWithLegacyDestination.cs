/*
 * MigrationFault subtype reporting a count of read-only disks and a boolean flag.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReadOnlyDisksWithLegacyDestination : MigrationFault {
        
        /// <summary>
        /// roDiskCount and timeoutDanger are non-nullable, so XmlSerializer always writes them, as
        /// 0 and false when never assigned; an unset count cannot be told from zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int roDiskCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool timeoutDanger { get; set; }
    }
}
