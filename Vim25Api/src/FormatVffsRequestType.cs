/*
 * Holds the two arguments of the FormatVffs request for XML and data contract serialization: a
 * managed object reference in _this, written first, and a HostVffsSpec. The class derives from
 * object directly and has no logic, so values go out exactly as set.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>FormatVffs</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FormatVffsRequestType : object
    {
        
        /// <summary>
        /// Order 0 keeps _this ahead of every other element; a null value omits it.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Order 1 places the spec after _this.
        /// </summary>
        private HostVffsSpec createSpecField;
        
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
        public HostVffsSpec createSpec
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
