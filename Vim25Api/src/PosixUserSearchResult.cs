/*
 * A UserSearchResult subtype adding an integer id and an optional shellAccess flag.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PosixUserSearchResult : UserSearchResult {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public int id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<bool> shellAccess { get; set; }

        /// <summary>
        /// Keeps shellAccess out of the XML when null, so an unknown value is not sent as false;
        /// XmlSerializer finds this method by its name.
        /// </summary>
        public bool ShouldSerializeshellAccess() {
            return this.shellAccess.HasValue;
        }
    }
}
