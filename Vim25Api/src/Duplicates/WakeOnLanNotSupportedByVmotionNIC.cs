#pragma warning disable 1591

namespace Vim25Api {
    
    
    /// <summary>
    /// This class has no members, and only the type name separates it from its base fault.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WakeOnLanNotSupportedByVmotionNIC : HostPowerOpFailed {
    }
}
