/*
 * A VimFault subclass with type and name strings. Its XmlInclude attributes register FilterInUse
 * and QuiesceDatastoreIOForHAFailed as derived types that XmlSerializer may meet through this
 * type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(FilterInUse))]
    [XmlInclude(typeof(QuiesceDatastoreIOForHAFailed))]
    public class ResourceInUse : VimFault {
        [DataMember()]
        [XmlElement()]    
        public string type
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string name
        {
            get;set;
        }
    }
}
