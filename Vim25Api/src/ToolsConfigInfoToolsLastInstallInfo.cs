/*
 * Nested record for ToolsConfigInfo.lastInstallInfo: an int counter, always written and 0 when
 * unset, and a LocalizedMethodFault that is omitted when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class ToolsConfigInfoToolsLastInstallInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public int counter {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
}
