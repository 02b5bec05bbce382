#pragma warning disable 1591

namespace Vim25Api {
    
    
    /// <summary>
    /// This class has no fields of its own, and it is told apart from other migration faults only
    /// by its type name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WillModifyConfigCpuRequirements : MigrationFault {
    }
}
