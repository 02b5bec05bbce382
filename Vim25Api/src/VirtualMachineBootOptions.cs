/*
 * Holds a machine's boot settings for urn:vim25 serialization. Every delay and flag is nullable
 * and paired with a ShouldSerialize method, so only the values that were set reach the XML. The
 * boot order is an array of device entries, and the protocol is a plain string.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualMachineBootOptions : DynamicData
    {
        [DataMember]
        [XmlElement]
        public long? bootDelay { get; set; }

        /// <summary>
        /// XmlSerializer calls this method by its name, so a null bootDelay is omitted while 0 is
        /// written. Each nullable member below follows the same pattern, and DataContractSerializer
        /// does not use these methods.
        /// </summary>
        public bool ShouldSerializebootDelay() { return bootDelay != null; }


        [DataMember]
        [XmlElement]
        public bool? enterBIOSSetup { get; set; }

        public bool ShouldSerializeenterBIOSSetup() { return enterBIOSSetup != null; }


        [DataMember]
        [XmlElement]
        public bool? efiSecureBootEnabled { get; set; }

        public bool ShouldSerializeefiSecureBootEnabled() { return efiSecureBootEnabled != null; }


        [DataMember]
        [XmlElement]
        public bool? bootRetryEnabled { get; set; }

        public bool ShouldSerializebootRetryEnabled() { return bootRetryEnabled != null; }


        [DataMember]
        [XmlElement]
        public long? bootRetryDelay { get; set; }

        public bool ShouldSerializebootRetryDelay() { return bootRetryDelay != null; }


        /// <summary>
        /// Each entry becomes its own bootOrder element in array order, with no wrapper element; a
        /// null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public VirtualMachineBootOptionsBootableDevice[] bootOrder { get; set; }

        [DataMember]
        [XmlElement]
        public string networkBootProtocol { get; set; }
    }
}
