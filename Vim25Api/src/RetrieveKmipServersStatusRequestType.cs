/*
 * Carries a target reference and an array of KmipClusterInfo entries as serializable request data
 * under urn:vim25.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RetrieveKmipServersStatusRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each KmipClusterInfo is written as a separate clusters element; a null array leaves them
        /// all out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.KmipClusterInfo[] clusters { get; set; }
    }
}
