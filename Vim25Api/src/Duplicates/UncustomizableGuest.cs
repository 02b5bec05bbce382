/*
 * CustomizationFault subtype with one string, uncustomizableGuestOS, written as an element of the
 * same name; a null value is left out of the XML.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UncustomizableGuest : CustomizationFault {

        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string uncustomizableGuestOS {
            get;
            set;
        }
    }
}
