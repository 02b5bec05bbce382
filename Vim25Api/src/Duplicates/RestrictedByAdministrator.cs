/*
 * Defines a RuntimeFault subtype with one details string, left out of the XML when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RestrictedByAdministrator : RuntimeFault {
    
        [DataMember]
        [XmlElement]
        public string details {
            get;
            set;
        }
    }
}
