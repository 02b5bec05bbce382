/*
 * VmConfigFault subtype carrying a string reason and an int CPU count, serialized under urn:vim25.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NumVirtualCpusIncompatible : VmConfigFault {
        
        /// <summary>
        /// A null reason is left out of XmlSerializer output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get;
            set;
        }

        /// <summary>
        /// Always written, since int cannot be null; 0 when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numCpu {
            get;
            set;
        }
    }
}
