/*
 * A RuntimeFault subtype with no members. Its XmlInclude attributes let XmlSerializer read and
 * write HostNotConnected and HostNotReachable wherever a HostCommunication is expected.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostNotConnected))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostNotReachable))]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostCommunication : RuntimeFault {
        
        public HostCommunication() {
        }
    }
}
