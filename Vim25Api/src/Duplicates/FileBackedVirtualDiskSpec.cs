/*
 * A VirtualDiskSpec extended with capacityKb, an array of VirtualMachineProfileSpec and a
 * CryptoSpec. Its XmlInclude registers SeSparseVirtualDiskSpec as a subtype that XmlSerializer can
 * handle here.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(SeSparseVirtualDiskSpec))]
    [System.Serializable()]
    public class FileBackedVirtualDiskSpec : VirtualDiskSpec
    {
        
        /// <summary>
        /// capacityKb is a long, so it is always written, as 0 when unset. The profile and crypto
        /// members are omitted when null.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public long capacityKb
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public VirtualMachineProfileSpec[] profile
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public CryptoSpec crypto
        {
            get;
            set;
        }
    }
}
