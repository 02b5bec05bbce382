/*
 * Subclass of VimFault with no members; its XmlInclude registers PowerOnFtSecondaryTimedout for
 * XmlSerializer.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerOnFtSecondaryTimedout))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class Timedout : VimFault {
    }
}
