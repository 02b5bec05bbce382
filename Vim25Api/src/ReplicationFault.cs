/*
 * Base of the replication fault family, with no fields; its XmlInclude list registers six subtypes
 * so XmlSerializer can read and write any of them through a ReplicationFault reference.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// ReplicationDiskConfigFault and ReplicationVmConfigFault are not listed here; they come in
    /// through ReplicationConfigFault's own XmlInclude.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncompatibleHostForVmReplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationConfigFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationIncompatibleWithFT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationInvalidOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationNotSupportedOnHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationVmFault))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationFault : VimFault {
    }
}
