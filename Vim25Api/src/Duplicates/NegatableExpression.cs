/*
 * A base type that carries an optional negate flag and registers five derived types through
 * XmlInclude, so XmlSerializer accepts them where this type is declared.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlInclude(typeof(IntExpression))]
    [XmlInclude(typeof(IpAddress))]
    [XmlInclude(typeof(MacAddress))]
    [XmlInclude(typeof(StringExpression))]
    [XmlInclude(typeof(DvsIpPort))]
    [XmlType(Namespace = "urn:vim25")]
    public class NegatableExpression : DynamicData
    {
        [DataMember()]
        [XmlElement("negate")]
        public System.Nullable<bool> negate { get; set; }
        /// <summary>
        /// Only a non-null negate is emitted, so null (omitted) and false (written) remain
        /// distinguishable in the XML.
        /// </summary>
        public bool ShouldSerializenegate()
        {
            return negate != null;
        }
        
    }
}
