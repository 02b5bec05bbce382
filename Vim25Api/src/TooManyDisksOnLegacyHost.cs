/*
 * MigrationFault subtype with an int diskCount and a bool timeoutDanger. Both are non-nullable and
 * have no ShouldSerialize methods, so they are always written, as 0 and false when unset.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TooManyDisksOnLegacyHost : MigrationFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public int diskCount {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public bool timeoutDanger {
            get;
            set;
        }
    }
}
