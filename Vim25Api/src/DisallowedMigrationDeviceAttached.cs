/*
 * Extends MigrationFault with one extra element, fault, which holds a nested LocalizedMethodFault.
 * XmlSerializer leaves fault out of the XML when it is null, and the class itself checks nothing.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DisallowedMigrationDeviceAttached : MigrationFault {
        
        private LocalizedMethodFault faultField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
}
