/*
 * Carries one host's fault tolerance problems as serializable data in the urn:vim25 namespace: a
 * reference to the host, the host's name and the faults found there. XmlSerializer writes the
 * three members in the fixed Order 0 to 2. The DataMember marks expose the same members to
 * DataContractSerializer.
 */
namespace Vim25Api
{
    /// <summary>Record of a host that is not suitable for use in a fault tolerance configuration.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FtIssuesOnHost : VmFaultToleranceIssue
    {
        
        /// <summary>
        /// Reference-typed, so with XmlSerializer a null value produces no host element at all
        /// rather than an empty one.
        /// </summary>
        private ManagedObjectReference hostField;
        
        private string hostNameField;
        
        /// <summary>
        /// Because the XmlElement attribute sits on the array itself, each fault is written as its
        /// own errors element with no wrapping element. A null or empty array writes no errors
        /// elements.
        /// </summary>
        private LocalizedMethodFault[] errorsField;
        
        /// <summary>Host</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }
        
        /// <summary>Host name</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName
        {
            get
            {
                return this.hostNameField;
            }
            set
            {
                this.hostNameField = value;
            }
        }
        
        /// <summary>Set of errors encountered on the host</summary>
        [System.Xml.Serialization.XmlElementAttribute("errors", Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] errors
        {
            get
            {
                return this.errorsField;
            }
            set
            {
                this.errorsField = value;
            }
        }
    }
}
