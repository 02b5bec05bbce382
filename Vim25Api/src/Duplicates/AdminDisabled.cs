using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// This exception is thrown when an operation is invoked, but administratively
    /// disabled.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AdminDisabled : HostConfigFault
    {
    }
}
