namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// vSAN disk fault with no extra fields; the type name alone tells the cause.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DiskTooSmall : VsanDiskFault {
    }
}
