/*
 * A DvsFault that lists the conflicting settings, with each ConflictingConfigurationConfig written
 * as its own repeated configInConflict element; a null or empty array writes none.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConflictingConfiguration : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ConflictingConfigurationConfig[] configInConflict { get; set; }
    }
}
