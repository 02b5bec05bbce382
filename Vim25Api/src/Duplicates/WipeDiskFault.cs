#pragma warning disable 1591

namespace Vim25Api {
    
    
    /// <summary>
    /// This class has no members, so only the type name sets it apart from other VimFault values.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WipeDiskFault : VimFault {
    }
}
