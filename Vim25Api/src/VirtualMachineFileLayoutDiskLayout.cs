/*
 * Groups the file names of one disk under an int key. It is the element type of the disk array in
 * VirtualMachineFileLayout.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutDiskLayout : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get;
            set;
        }
        
        /// <summary>
        /// Written as repeated diskFile elements in array order; a null array writes no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] diskFile {
            get;
            set;
        }
    }
}
