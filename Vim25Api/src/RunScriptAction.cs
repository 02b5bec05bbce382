/*
 * Extends Action with a single script string, written as a script element and left out when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RunScriptAction : Action {
    
        [DataMember]
        [XmlElement]
        public string script {
            get;
            set;
        }
    }
}
