/*
 * Declares an EventArgument subtype with a single name string and registers twelve more specific
 * argument types. Several of these are the property types Event uses for datacenter, host, vm and
 * its other entity members.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    /// <summary>
    /// Listing these lets XmlSerializer read or write any of them through a property typed as
    /// EntityEventArgument, with xsi:type naming the actual subtype.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManagedEntityEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatacenterEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComputeResourceEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourcePoolEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduledTaskEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsEventArgument))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EntityEventArgument : EventArgument {

        private string nameField;

        /// <summary>
        /// name is the only member added here, at Order=1 after inherited members. XmlSerializer
        /// omits a null name; DataContractSerializer writes it as nil, since EmitDefaultValue=false
        /// is not set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
    }
}
