/*
 * Extends ClusterEvent with one extra member, a FolderEventArgument named parent, written as a
 * parent element after the inherited event members; when it is null, XmlSerializer leaves it out.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterCreatedEvent")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterCreatedEvent : ClusterEvent
    {

        private FolderEventArgument parentField;
        [DataMember]
        [XmlElement(ElementName = "parent")]
        public FolderEventArgument parent
        {
            get
            {
                return this.parentField;
            }
            set
            {
                this.parentField = value;
            }
        }
    }
}
