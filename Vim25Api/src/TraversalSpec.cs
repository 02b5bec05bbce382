/*
 * Extends SelectionSpec with type and path strings, an optional skip flag and a selectSet array of
 * further SelectionSpec items, so specs can nest through selectSet.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class TraversalSpec : SelectionSpec
    {
        [DataMember]
        [XmlElement]
        public string type { get; set; }

        [DataMember]
        [XmlElement]
        public string path { get; set; }

        [DataMember]
        [XmlElement]
        public bool? skip { get; set; }

        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the property name; when skip is
        /// null this returns false and no skip element is written, so null stays distinct from
        /// false.
        /// </summary>
        public bool ShouldSerializeskip()
        {
            return skip.HasValue;
        }

        [DataMember]
        [XmlElement]
        public SelectionSpec[] selectSet { get; set; }
    }
}
