/*
 * Pairs a ManagedObjectReference with an array of PrivilegeAvailability values as a serializable
 * DynamicData type in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EntityPrivilege : DynamicData {

        private ManagedObjectReference entityField;

        private PrivilegeAvailability[] privAvailabilityField;

        /// <summary>
        /// entity is element 1 and privAvailability element 2; the Order values fix that sequence,
        /// not the order in which the fields are declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
                this.RaisePropertyChanged("entity");
            }
        }

        /// <summary>
        /// The array is flattened into repeated privAvailability elements. The setter replaces the
        /// whole array, so changing an element in place makes no RaisePropertyChanged call.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PrivilegeAvailability[] privAvailability {
            get {
                return this.privAvailabilityField;
            }
            set {
                this.privAvailabilityField = value;
                this.RaisePropertyChanged("privAvailability");
            }
        }
    }
}
