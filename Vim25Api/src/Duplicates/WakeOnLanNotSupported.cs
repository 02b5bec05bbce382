#pragma warning disable 1591

namespace Vim25Api {
    
    
    /// <summary>
    /// Types with no members still need their own class so the xsi:type name in a message can be
    /// mapped back to a specific type when it is read.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WakeOnLanNotSupported : VirtualHardwareCompatibilityIssue {
    }
}
