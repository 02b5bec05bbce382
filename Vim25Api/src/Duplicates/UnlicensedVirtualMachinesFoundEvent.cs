/*
 * LicenseEvent subtype with one int count, available, which is always written and shows as 0 if
 * never set.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnlicensedVirtualMachinesFoundEvent : LicenseEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public int available {
            get;
            set;
        }
    }
}
