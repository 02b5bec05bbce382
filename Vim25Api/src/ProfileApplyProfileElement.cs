/*
 * An ApplyProfile subtype adding only a key string, omitted from the XML when null;
 * ProfileApplyProfileProperty can hold such values in its ApplyProfile array.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileApplyProfileElement : ApplyProfile {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string key { get; set; }
    }
}
