/*
 * Holds the GetDefaultKmsCluster arguments: the _this reference, an entity reference and an
 * optional defaultsToParent flag. The flag is nullable and guarded by a ShouldSerialize method, so
 * three states are possible: true, false, or absent from the XML.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GetDefaultKmsCluster</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetDefaultKmsClusterRequestType : object
    {
        
        /// <summary>
        /// First element, because of Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// A null entity omits the element.
        /// </summary>
        private ManagedObjectReference entityField;
        
        /// <summary>
        /// Nullable so that "not specified" differs from false.
        /// </summary>
        private bool? defaultsToParentField;
        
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
        public ManagedObjectReference entity
        {
            get
            {
                return this.entityField;
            }
            set
            {
                this.entityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? defaultsToParent
        {
            get
            {
                return this.defaultsToParentField;
            }
            set
            {
                this.defaultsToParentField = value;
            }
        }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing defaultsToParent. It
        /// returns true only when a value is set, so false is still sent and null is skipped.
        /// </summary>
        public bool ShouldSerializedefaultsToParent()
        {
            return this.defaultsToParentField != null && this.defaultsToParentField.HasValue;
        }
    }
}
