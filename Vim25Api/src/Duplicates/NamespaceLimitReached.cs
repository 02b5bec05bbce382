/*
 * Extends VimFault with one optional int, limit, which is serialized only when set.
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
    public class NamespaceLimitReached : VimFault
    {
        [DataMember()]
        [XmlElement("limit")]
        public System.Nullable<int> limit { get; set; }
        /// <summary>
        /// XmlSerializer matches this method by name; it returns false for null, so no limit
        /// element is written.
        /// </summary>
        public bool ShouldSerializelimit()
        {
            return limit != null;
        }
        
    }
}
