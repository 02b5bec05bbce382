/*
 * LicenseEvent subtype with two int counts, unlicensed and available. They are plain value types
 * with no ShouldSerialize methods, so both are always written, and an unset count appears as 0.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnlicensedVirtualMachinesEvent : LicenseEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public int unlicensed {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public int available {
            get;
            set;
        }
    }
}
