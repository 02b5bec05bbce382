/*
 * Extends CannotMoveVsanEnabledHost with two uuid strings, one for the host's cluster and one for
 * the destination cluster.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VsanClusterUuidMismatch : CannotMoveVsanEnabledHost {
        
        /// <summary>
        /// Both uuids are unparsed strings; the class does not compare them or check their format,
        /// and a null value is left out of the XML.
        /// </summary>
        private string hostClusterUuidField;
        
        private string destinationClusterUuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostClusterUuid {
            get {
                return this.hostClusterUuidField;
            }
            set {
                this.hostClusterUuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destinationClusterUuid {
            get {
                return this.destinationClusterUuidField;
            }
            set {
                this.destinationClusterUuidField = value;
            }
        }
    }
}
