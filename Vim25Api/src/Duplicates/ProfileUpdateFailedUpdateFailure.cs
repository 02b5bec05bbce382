/*
 * One entry of ProfileUpdateFailed, pairing the profile location that failed with a localizable
 * error message.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileUpdateFailedUpdateFailure : DynamicData {
        
        /// <summary>
        /// Despite its name, this holds a full ProfilePropertyPath, whose own profilePath string is
        /// only one of its four keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfilePropertyPath profilePath { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage errMsg { get; set; }
    }
}
