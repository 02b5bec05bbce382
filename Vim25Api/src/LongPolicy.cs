/*
 * Carries an optional 64-bit integer policy value on top of the inherited InheritablePolicy
 * members, for both XML and data-contract serialization.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class LongPolicy : InheritablePolicy
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<System.Int64> value { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by its name; when value is null the element is left out
        /// instead of being written as nil.
        /// </summary>
        public bool ShouldSerializevalue() => value.HasValue;
    }
}
