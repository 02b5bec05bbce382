/*
 * Holds the tab entries and a small icon URL that Extension.solutionManagerInfo refers to.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtSolutionManagerInfo : DynamicData
    {
        /// <summary>
        /// An array marked [XmlElement] writes each item as its own repeated tab element with no
        /// wrapper; a null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ExtSolutionManagerInfoTabInfo[] tab { get; set; }

        [DataMember]
        [XmlElement]
        public string smallIconUrl { get; set; }
    }
}
