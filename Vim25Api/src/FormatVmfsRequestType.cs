/*
 * Holds the FormatVmfs arguments for serialization: the _this reference first, then a
 * HostVmfsSpec. There is no logic or validation, so whatever the caller assigns is what gets
 * written.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>FormatVmfs</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FormatVmfsRequestType : object
    {
        
        /// <summary>
        /// Order 0 makes this the first element written.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Written second; a null spec leaves the element out.
        /// </summary>
        private HostVmfsSpec createSpecField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostVmfsSpec createSpec
        {
            get
            {
                return this.createSpecField;
            }
            set
            {
                this.createSpecField = value;
            }
        }
    }
}
