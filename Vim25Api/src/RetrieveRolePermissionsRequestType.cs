/*
 * Holds a target reference and an integer role id as serializable request data under urn:vim25.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RetrieveRolePermissionsRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// roleId is a plain int and is always written, so a value that was never assigned goes out
        /// as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int roleId { get; set; }
    }
}
