/*
 * Lists the files that make up a virtual machine, grouped by role. Config and log file names are
 * string arrays, per-disk and per-snapshot groups are nested layout objects, and swapFile is a
 * single name.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayout : DynamicData {
        
        /// <summary>
        /// configFile and logFile are written as repeated elements, one per name, in array order; a
        /// null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] configFile {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] logFile {
            get;
            set;
        }
        
        /// <summary>
        /// Each VirtualMachineFileLayoutDiskLayout carries its own int key alongside its file
        /// names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutDiskLayout[] disk {
            get;
            set;
        }
        
        /// <summary>
        /// Snapshot groups are keyed by a ManagedObjectReference rather than an int; see
        /// VirtualMachineFileLayoutSnapshotLayout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutSnapshotLayout[] snapshot {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string swapFile {
            get;
            set;
        }
    }
}
