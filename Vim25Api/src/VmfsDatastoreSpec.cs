/*
 * DynamicData base carrying only a diskUuid string. XmlInclude registers the create, extend and
 * expand specs, so XmlSerializer can write any of them with xsi:type where this base is the
 * declared type.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreCreateSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreExtendSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreExpandSpec))]
    [DataContractAttribute()]
    public class VmfsDatastoreSpec : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string diskUuid { get; set; }
    }
}
