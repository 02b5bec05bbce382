/*
 * Records where a virtual machine's files are placed, as string members in the urn:vim25
 * namespace. These are a vmPathName plus separate snapshot, suspend, log and ftMetadataDirectory
 * locations.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileInfo : DynamicData {
        
        /// <summary>
        /// The strings are stored exactly as set and are not parsed or checked as paths here, so
        /// any format rules belong to the code that builds or reads the object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmPathName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string snapshotDirectory {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string suspendDirectory {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string logDirectory {
            get;
            set;
        }
        
        /// <summary>
        /// Like the other members, ftMetadataDirectory is left out of XmlSerializer output when it
        /// is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ftMetadataDirectory {
            get;
            set;
        }
    }
}
