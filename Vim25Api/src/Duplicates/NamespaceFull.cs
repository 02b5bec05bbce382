/*
 * Extends VimFault with a name, a long currentMaxSize that is always written, and an optional
 * requiredSize whose element is emitted only when it has a value.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class NamespaceFull : VimFault
    {
        [DataMember]
        [XmlElement]
        public string name { get; set; }
        [DataMember]
        [XmlElement]
        public long currentMaxSize { get; set; }
        [DataMember()]
        [XmlElement("requiredSize")]
        public System.Nullable<long> requiredSize { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by the ShouldSerialize-plus-property-name convention;
        /// for example, requiredSize = null omits the element, while 0 still writes it.
        /// </summary>
        public bool ShouldSerializerequiredSize()
        {
            return requiredSize != null;
        }
        
    }
}
