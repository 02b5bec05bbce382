/*
 * Pairs two container strings, srcContainer and tgtContainer, with an array of KeyValue mappings.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreVVolContainerFailoverPair : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string srcContainer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string tgtContainer { get; set; }

        /// <summary>
        /// XmlElement on the array writes each KeyValue as a repeated vvolMapping element with no
        /// wrapper, so both a null array and an empty array produce no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] vvolMapping { get; set; }
    }
}
