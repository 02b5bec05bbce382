/*
 * Device spec fault that reports an optional bad operation and an optional bad file operation,
 * each held as a nullable enum.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDeviceOperation : InvalidDeviceSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDeviceConfigSpecOperation? badOp { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDeviceConfigSpecFileOperation? badFileOp { get; set; }
        
        /// <summary>
        /// Each ShouldSerialize method lets XmlSerializer skip a null enum. For example, if badOp
        /// is set and badFileOp is null, only the badOp element is written.
        /// </summary>
        public bool ShouldSerializebadOp() {
            return badOp.HasValue;
        }
        
        public bool ShouldSerializebadFileOp() {
            return badFileOp.HasValue;
        }
        
        public InvalidDeviceOperation() {
        }
    }
}
