namespace Vim25Api
{
	
	                    /// <summary>
	                    /// Each class here carries both XmlSerializer attributes and DataContract
	                    /// attributes. That way either serialiser can handle it, and the XmlType
	                    /// namespace ties it to the urn:vim25 schema.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVMotionCompatibility : DynamicData
	                    {
	                
	                        /// <summary>
	                        /// Properties marked IsNullable=false are left out when null instead of
	                        /// being written with xsi:nil.
	                        /// </summary>
	                        private ManagedObjectReference hostField;
	                
	                        /// <summary>
	                        /// This array is flattened into repeated compatibility elements, as
	                        /// described on the property.
	                        /// </summary>
	                        private string[] compatibilityField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public ManagedObjectReference host {
	                    		get {
	                    			return this.hostField;
	                    		}
	                    		set {
	                    			this.hostField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// Setting an element name on an array property makes the serializer
	                        /// write one repeated element per item, with no wrapper element. A null
	                        /// array writes nothing, and so does an empty array.
	                        /// </summary>
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("compatibility", IsNullable=false)]
	                        public string[] compatibility {
	                    		get {
	                    			return this.compatibilityField;
	                    		}
	                    		set {
	                    			this.compatibilityField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVMotionConfig : DynamicData
	                    {
	                
	                        private string vmotionNicKeyField;
	                
	                        /// <summary>
	                        /// This is a plain bool and is always serialised, so an unset config
	                        /// reports false rather than leaving the element out.
	                        /// </summary>
	                        private bool enabledField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string vmotionNicKey {
	                    		get {
	                    			return this.vmotionNicKeyField;
	                    		}
	                    		set {
	                    			this.vmotionNicKeyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool enabled {
	                    		get {
	                    			return this.enabledField;
	                    		}
	                    		set {
	                    			this.enabledField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVMotionInfo : DynamicData
	                    {
	                
	                        private HostVMotionNetConfig netConfigField;
	                
	                        private HostIpConfig ipConfigField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public HostVMotionNetConfig netConfig {
	                    		get {
	                    			return this.netConfigField;
	                    		}
	                    		set {
	                    			this.netConfigField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public HostIpConfig ipConfig {
	                    		get {
	                    			return this.ipConfigField;
	                    		}
	                    		set {
	                    			this.ipConfigField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVMotionManagerDstInstantCloneResult : DynamicData
	                    {
	                
	                        /// <summary>
	                        /// Every field in this type is nullable, so a freshly built instance
	                        /// serialises with no child elements at all. A field is sent only once
	                        /// it has been assigned.
	                        /// </summary>
	                        private System.Nullable<int> dstVmIdField;
	                
	                        private System.Nullable<long> startTimeField;
	                
	                        private System.Nullable<long> cptLoadTimeField;
	                
	                        private System.Nullable<long> cptLoadDoneTimeField;
	                
	                        private System.Nullable<long> replicateMemDoneTimeField;
	                
	                        private System.Nullable<long> endTimeField;
	                
	                        private System.Nullable<long> cptXferTimeField;
	                
	                        private System.Nullable<long> cptCacheUsedField;
	                
	                        private System.Nullable<long> devCptStreamSizeField;
	                
	                        private System.Nullable<long> devCptStreamTimeField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<int> dstVmId {
	                    		get {
	                    			return this.dstVmIdField;
	                    		}
	                    		set {
	                    			this.dstVmIdField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> startTime {
	                    		get {
	                    			return this.startTimeField;
	                    		}
	                    		set {
	                    			this.startTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> cptLoadTime {
	                    		get {
	                    			return this.cptLoadTimeField;
	                    		}
	                    		set {
	                    			this.cptLoadTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> cptLoadDoneTime {
	                    		get {
	                    			return this.cptLoadDoneTimeField;
	                    		}
	                    		set {
	                    			this.cptLoadDoneTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> replicateMemDoneTime {
	                    		get {
	                    			return this.replicateMemDoneTimeField;
	                    		}
	                    		set {
	                    			this.replicateMemDoneTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> endTime {
	                    		get {
	                    			return this.endTimeField;
	                    		}
	                    		set {
	                    			this.endTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> cptXferTime {
	                    		get {
	                    			return this.cptXferTimeField;
	                    		}
	                    		set {
	                    			this.cptXferTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> cptCacheUsed {
	                    		get {
	                    			return this.cptCacheUsedField;
	                    		}
	                    		set {
	                    			this.cptCacheUsedField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> devCptStreamSize {
	                    		get {
	                    			return this.devCptStreamSizeField;
	                    		}
	                    		set {
	                    			this.devCptStreamSizeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> devCptStreamTime {
	                    		get {
	                    			return this.devCptStreamTimeField;
	                    		}
	                    		set {
	                    			this.devCptStreamTimeField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// The XML serializer calls each ShouldSerialize&lt;name&gt; method
	                        /// before writing the matching property. Returning false leaves the
	                        /// element out entirely, so an unset timing value is absent from the
	                        /// XML rather than sent as 0.
	                        /// </summary>
	                        public bool ShouldSerializedstVmId() {
	                    		// A null Nullable<int> compares equal to null, so the check is
	                    		// true only once a value has been assigned. An assigned 0 is still
	                    		// sent.
	                    		return dstVmIdField != null;
	                    	}
	                
	                        /// <summary>
	                        /// Each method name must match its property name exactly, including
	                        /// case. If a property is renamed without renaming its method, the
	                        /// serializer silently stops using the method and will always write
	                        /// that element.
	                        /// </summary>
	                        public bool ShouldSerializestartTime() {
	                    		return startTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializecptLoadTime() {
	                    		return cptLoadTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializecptLoadDoneTime() {
	                    		return cptLoadDoneTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializereplicateMemDoneTime() {
	                    		return replicateMemDoneTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializeendTime() {
	                    		return endTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializecptXferTime() {
	                    		return cptXferTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializecptCacheUsed() {
	                    		return cptCacheUsedField != null;
	                    	}
	                
	                        public bool ShouldSerializedevCptStreamSize() {
	                    		return devCptStreamSizeField != null;
	                    	}
	                
	                        public bool ShouldSerializedevCptStreamTime() {
	                    		return devCptStreamTimeField != null;
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVMotionManagerSrcInstantCloneResult : DynamicData
	                    {
	                
	                        /// <summary>
	                        /// All five timestamps are nullable and paired with the ShouldSerialize
	                        /// methods below, so unset stages are omitted from the XML.
	                        /// </summary>
	                        private System.Nullable<long> startTimeField;
	                
	                        private System.Nullable<long> quiesceTimeField;
	                
	                        private System.Nullable<long> quiesceDoneTimeField;
	                
	                        private System.Nullable<long> resumeDoneTimeField;
	                
	                        private System.Nullable<long> endTimeField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> startTime {
	                    		get {
	                    			return this.startTimeField;
	                    		}
	                    		set {
	                    			this.startTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> quiesceTime {
	                    		get {
	                    			return this.quiesceTimeField;
	                    		}
	                    		set {
	                    			this.quiesceTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> quiesceDoneTime {
	                    		get {
	                    			return this.quiesceDoneTimeField;
	                    		}
	                    		set {
	                    			this.quiesceDoneTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> resumeDoneTime {
	                    		get {
	                    			return this.resumeDoneTimeField;
	                    		}
	                    		set {
	                    			this.resumeDoneTimeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> endTime {
	                    		get {
	                    			return this.endTimeField;
	                    		}
	                    		set {
	                    			this.endTimeField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// These follow the same pattern as the destination result. Each
	                        /// optional timestamp is written only when its field holds a value.
	                        /// </summary>
	                        public bool ShouldSerializestartTime() {
	                    		return startTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializequiesceTime() {
	                    		return quiesceTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializequiesceDoneTime() {
	                    		return quiesceDoneTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializeresumeDoneTime() {
	                    		return resumeDoneTimeField != null;
	                    	}
	                
	                        public bool ShouldSerializeendTime() {
	                    		return endTimeField != null;
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVMotionNetConfig : DynamicData
	                    {
	                
	                        /// <summary>
	                        /// This array is written as repeated candidateVnic elements with no
	                        /// wrapper element.
	                        /// </summary>
	                        private HostVirtualNic[] candidateVnicField;
	                
	                        private string selectedVnicField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("candidateVnic", IsNullable=false)]
	                        public HostVirtualNic[] candidateVnic {
	                    		get {
	                    			return this.candidateVnicField;
	                    		}
	                    		set {
	                    			this.candidateVnicField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string selectedVnic {
	                    		get {
	                    			return this.selectedVnicField;
	                    		}
	                    		set {
	                    			this.selectedVnicField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVnicConnectedToCustomizedDVPortEvent : HostEvent
	                    {
	                
	                        private VnicPortArgument vnicField;
	                
	                        private string prevPortKeyField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public VnicPortArgument vnic {
	                    		get {
	                    			return this.vnicField;
	                    		}
	                    		set {
	                    			this.vnicField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string prevPortKey {
	                    		get {
	                    			return this.prevPortKeyField;
	                    		}
	                    		set {
	                    			this.prevPortKeyField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVsanInternalSystemCmmdsQuery : DynamicData
	                    {
	                
	                        private string typeField;
	                
	                        private string uuidField;
	                
	                        private string ownerField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string type {
	                    		get {
	                    			return this.typeField;
	                    		}
	                    		set {
	                    			this.typeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string uuid {
	                    		get {
	                    			return this.uuidField;
	                    		}
	                    		set {
	                    			this.uuidField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string owner {
	                    		get {
	                    			return this.ownerField;
	                    		}
	                    		set {
	                    			this.ownerField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVsanInternalSystemDeleteVsanObjectsResult : DynamicData
	                    {
	                
	                        private string uuidField;
	                
	                        /// <summary>
	                        /// The success flag is always written, false by default. failureReason
	                        /// is omitted when the array is null.
	                        /// </summary>
	                        private bool successField;
	                
	                        private LocalizableMessage[] failureReasonField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string uuid {
	                    		get {
	                    			return this.uuidField;
	                    		}
	                    		set {
	                    			this.uuidField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool success {
	                    		get {
	                    			return this.successField;
	                    		}
	                    		set {
	                    			this.successField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("failureReason", IsNullable=false)]
	                        public LocalizableMessage[] failureReason {
	                    		get {
	                    			return this.failureReasonField;
	                    		}
	                    		set {
	                    			this.failureReasonField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVsanInternalSystemVsanObjectOperationResult : DynamicData
	                    {
	                
	                        private string uuidField;
	                
	                        private LocalizableMessage[] failureReasonField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string uuid {
	                    		get {
	                    			return this.uuidField;
	                    		}
	                    		set {
	                    			this.uuidField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("failureReason", IsNullable=false)]
	                        public LocalizableMessage[] failureReason {
	                    		get {
	                    			return this.failureReasonField;
	                    		}
	                    		set {
	                    			this.failureReasonField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult : DynamicData
	                    {
	                
	                        private string diskUuidField;
	                
	                        /// <summary>
	                        /// This is always serialised, false by default, even when the failure
	                        /// reason string is null.
	                        /// </summary>
	                        private bool successField;
	                
	                        private string failureReasonField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string diskUuid {
	                    		get {
	                    			return this.diskUuidField;
	                    		}
	                    		set {
	                    			this.diskUuidField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool success {
	                    		get {
	                    			return this.successField;
	                    		}
	                    		set {
	                    			this.successField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string failureReason {
	                    		get {
	                    			return this.failureReasonField;
	                    		}
	                    		set {
	                    			this.failureReasonField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVvolVolume : HostFileSystemVolume
	                    {
	                
	                        private string scIdField;
	                
	                        private VVolHostPE[] hostPEField;
	                
	                        private VimVasaProviderInfo[] vasaProviderInfoField;
	                
	                        private VASAStorageArray[] storageArrayField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string scId {
	                    		get {
	                    			return this.scIdField;
	                    		}
	                    		set {
	                    			this.scIdField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// This array is written as repeated hostPE elements. A null array
	                        /// leaves the element out.
	                        /// </summary>
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("hostPE", IsNullable=false)]
	                        public VVolHostPE[] hostPE {
	                    		get {
	                    			return this.hostPEField;
	                    		}
	                    		set {
	                    			this.hostPEField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("vasaProviderInfo", IsNullable=false)]
	                        public VimVasaProviderInfo[] vasaProviderInfo {
	                    		get {
	                    			return this.vasaProviderInfoField;
	                    		}
	                    		set {
	                    			this.vasaProviderInfoField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("storageArray", IsNullable=false)]
	                        public VASAStorageArray[] storageArray {
	                    		get {
	                    			return this.storageArrayField;
	                    		}
	                    		set {
	                    			this.storageArrayField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostVvolVolumeSpecification : DynamicData
	                    {
	                
	                        /// <summary>
	                        /// This is a plain long with no ShouldSerialize method, so it is always
	                        /// sent. An unset spec goes out with 0.
	                        /// </summary>
	                        private long maxSizeInMBField;
	                
	                        private string volumeNameField;
	                
	                        private VimVasaProviderInfo[] vasaProviderInfoField;
	                
	                        private VASAStorageArray[] storageArrayField;
	                
	                        private string uuidField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public long maxSizeInMB {
	                    		get {
	                    			return this.maxSizeInMBField;
	                    		}
	                    		set {
	                    			this.maxSizeInMBField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string volumeName {
	                    		get {
	                    			return this.volumeNameField;
	                    		}
	                    		set {
	                    			this.volumeNameField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("vasaProviderInfo", IsNullable=false)]
	                        public VimVasaProviderInfo[] vasaProviderInfo {
	                    		get {
	                    			return this.vasaProviderInfoField;
	                    		}
	                    		set {
	                    			this.vasaProviderInfoField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("storageArray", IsNullable=false)]
	                        public VASAStorageArray[] storageArray {
	                    		get {
	                    			return this.storageArrayField;
	                    		}
	                    		set {
	                    			this.storageArrayField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string uuid {
	                    		get {
	                    			return this.uuidField;
	                    		}
	                    		set {
	                    			this.uuidField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostWwnChangedEvent : HostEvent
	                    {
	                
	                        /// <summary>
	                        /// The four WWN arrays are each flattened into repeated elements named
	                        /// after the property. A null array is left out.
	                        /// </summary>
	                        private long[] oldNodeWwnsField;
	                
	                        private long[] oldPortWwnsField;
	                
	                        private long[] newNodeWwnsField;
	                
	                        private long[] newPortWwnsField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("oldNodeWwns", IsNullable=false)]
	                        public long[] oldNodeWwns {
	                    		get {
	                    			return this.oldNodeWwnsField;
	                    		}
	                    		set {
	                    			this.oldNodeWwnsField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("oldPortWwns", IsNullable=false)]
	                        public long[] oldPortWwns {
	                    		get {
	                    			return this.oldPortWwnsField;
	                    		}
	                    		set {
	                    			this.oldPortWwnsField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("newNodeWwns", IsNullable=false)]
	                        public long[] newNodeWwns {
	                    		get {
	                    			return this.newNodeWwnsField;
	                    		}
	                    		set {
	                    			this.newNodeWwnsField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("newPortWwns", IsNullable=false)]
	                        public long[] newPortWwns {
	                    		get {
	                    			return this.newPortWwnsField;
	                    		}
	                    		set {
	                    			this.newPortWwnsField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HostWwnConflictEvent : HostEvent
	                    {
	                
	                        private VmEventArgument[] conflictedVmsField;
	                
	                        private HostEventArgument[] conflictedHostsField;
	                
	                        /// <summary>
	                        /// The wwn value is a plain long and is always written; an unset event
	                        /// sends 0. The conflict arrays are omitted when null.
	                        /// </summary>
	                        private long wwnField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("conflictedVms", IsNullable=false)]
	                        public VmEventArgument[] conflictedVms {
	                    		get {
	                    			return this.conflictedVmsField;
	                    		}
	                    		set {
	                    			this.conflictedVmsField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("conflictedHosts", IsNullable=false)]
	                        public HostEventArgument[] conflictedHosts {
	                    		get {
	                    			return this.conflictedHostsField;
	                    		}
	                    		set {
	                    			this.conflictedHostsField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public long wwn {
	                    		get {
	                    			return this.wwnField;
	                    		}
	                    		set {
	                    			this.wwnField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    /// <summary>
	                    /// This fault adds no fields. Its distinct type name on the wire is what
	                    /// identifies it.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HotSnapshotMoveNotSupported : SnapshotCopyNotSupported
	                    {
	                    }
	
	            
	
	                    /// <summary>
	                    /// XmlInclude registers the derived scheduler type, so a DailyTaskScheduler
	                    /// assigned where an HourlyTaskScheduler is declared can be written and
	                    /// read with xsi:type. Removing the attribute would make the serializer
	                    /// throw for that subtype.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DailyTaskScheduler))]
	                    public class HourlyTaskScheduler : RecurrentTaskScheduler
	                    {
	                
	                        /// <summary>
	                        /// The minute value is always written. No range check is done here, so
	                        /// any int is accepted and passed through.
	                        /// </summary>
	                        private int minuteField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public int minute {
	                    		get {
	                    			return this.minuteField;
	                    		}
	                    		set {
	                    			this.minuteField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpFault : VimFault
	                    {
	                
	                        /// <summary>
	                        /// The status code is always serialised and reads 0 when unset.
	                        /// </summary>
	                        private int statusCodeField;
	                
	                        private string statusMessageField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public int statusCode {
	                    		get {
	                    			return this.statusCodeField;
	                    		}
	                    		set {
	                    			this.statusCodeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string statusMessage {
	                    		get {
	                    			return this.statusMessageField;
	                    		}
	                    		set {
	                    			this.statusMessageField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseCapabilities : DynamicData
	                    {
	                
	                        /// <summary>
	                        /// Both capability flags are plain bools, so each is always sent and
	                        /// defaults to false.
	                        /// </summary>
	                        private bool pullModeSupportedField;
	                
	                        private bool corsSupportedField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool pullModeSupported {
	                    		get {
	                    			return this.pullModeSupportedField;
	                    		}
	                    		set {
	                    			this.pullModeSupportedField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool corsSupported {
	                    		get {
	                    			return this.corsSupportedField;
	                    		}
	                    		set {
	                    			this.corsSupportedField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseDatastoreLeaseInfo : DynamicData
	                    {
	                
	                        private string datastoreKeyField;
	                
	                        private HttpNfcLeaseHostInfo[] hostsField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string datastoreKey {
	                    		get {
	                    			return this.datastoreKeyField;
	                    		}
	                    		set {
	                    			this.datastoreKeyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("hosts", IsNullable=false)]
	                        public HttpNfcLeaseHostInfo[] hosts {
	                    		get {
	                    			return this.hostsField;
	                    		}
	                    		set {
	                    			this.hostsField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseDeviceUrl : DynamicData
	                    {
	                
	                        private string keyField;
	                
	                        private string importKeyField;
	                
	                        private string urlField;
	                
	                        private string sslThumbprintField;
	                
	                        /// <summary>
	                        /// The disk flag is nullable here, unlike the plain bool of the same
	                        /// name in HttpNfcLeaseManifestEntry. That means it can be left out of
	                        /// the XML.
	                        /// </summary>
	                        private System.Nullable<bool> diskField;
	                
	                        private string targetIdField;
	                
	                        private string datastoreKeyField;
	                
	                        private System.Nullable<long> fileSizeField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string key {
	                    		get {
	                    			return this.keyField;
	                    		}
	                    		set {
	                    			this.keyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string importKey {
	                    		get {
	                    			return this.importKeyField;
	                    		}
	                    		set {
	                    			this.importKeyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string url {
	                    		get {
	                    			return this.urlField;
	                    		}
	                    		set {
	                    			this.urlField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string sslThumbprint {
	                    		get {
	                    			return this.sslThumbprintField;
	                    		}
	                    		set {
	                    			this.sslThumbprintField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<bool> disk {
	                    		get {
	                    			return this.diskField;
	                    		}
	                    		set {
	                    			this.diskField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string targetId {
	                    		get {
	                    			return this.targetIdField;
	                    		}
	                    		set {
	                    			this.targetIdField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string datastoreKey {
	                    		get {
	                    			return this.datastoreKeyField;
	                    		}
	                    		set {
	                    			this.datastoreKeyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> fileSize {
	                    		get {
	                    			return this.fileSizeField;
	                    		}
	                    		set {
	                    			this.fileSizeField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// This disk flag is nullable, so three states reach the wire: absent,
	                        /// true or false. Only an assigned value is written.
	                        /// </summary>
	                        public bool ShouldSerializedisk() {
	                    		return diskField != null;
	                    	}
	                
	                        /// <summary>
	                        /// The file size is omitted when unset. An assigned 0 is still written
	                        /// as 0.
	                        /// </summary>
	                        public bool ShouldSerializefileSize() {
	                    		return fileSizeField != null;
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseHostInfo : DynamicData
	                    {
	                
	                        private string urlField;
	                
	                        private string sslThumbprintField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string url {
	                    		get {
	                    			return this.urlField;
	                    		}
	                    		set {
	                    			this.urlField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string sslThumbprint {
	                    		get {
	                    			return this.sslThumbprintField;
	                    		}
	                    		set {
	                    			this.sslThumbprintField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseInfo : DynamicData
	                    {
	                
	                        private ManagedObjectReference leaseField;
	                
	                        private ManagedObjectReference entityField;
	                
	                        private HttpNfcLeaseDeviceUrl[] deviceUrlField;
	                
	                        /// <summary>
	                        /// This long and leaseTimeout are value types and are always
	                        /// serialised; zero is the unset value. The arrays and references are
	                        /// left out when null.
	                        /// </summary>
	                        private long totalDiskCapacityInKBField;
	                
	                        /// <summary>
	                        /// This is an int with no optional wrapper, so it is always present in
	                        /// the XML.
	                        /// </summary>
	                        private int leaseTimeoutField;
	                
	                        private HttpNfcLeaseDatastoreLeaseInfo[] hostMapField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public ManagedObjectReference lease {
	                    		get {
	                    			return this.leaseField;
	                    		}
	                    		set {
	                    			this.leaseField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public ManagedObjectReference entity {
	                    		get {
	                    			return this.entityField;
	                    		}
	                    		set {
	                    			this.entityField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// Each device URL becomes its own deviceUrl element in document order,
	                        /// so array order is kept on the wire.
	                        /// </summary>
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("deviceUrl", IsNullable=false)]
	                        public HttpNfcLeaseDeviceUrl[] deviceUrl {
	                    		get {
	                    			return this.deviceUrlField;
	                    		}
	                    		set {
	                    			this.deviceUrlField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public long totalDiskCapacityInKB {
	                    		get {
	                    			return this.totalDiskCapacityInKBField;
	                    		}
	                    		set {
	                    			this.totalDiskCapacityInKBField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public int leaseTimeout {
	                    		get {
	                    			return this.leaseTimeoutField;
	                    		}
	                    		set {
	                    			this.leaseTimeoutField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// Each entry becomes a hostMap element. A null array is left out.
	                        /// </summary>
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("hostMap", IsNullable=false)]
	                        public HttpNfcLeaseDatastoreLeaseInfo[] hostMap {
	                    		get {
	                    			return this.hostMapField;
	                    		}
	                    		set {
	                    			this.hostMapField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseManifestEntry : DynamicData
	                    {
	                
	                        private string keyField;
	                
	                        private string sha1Field;
	                
	                        private string checksumField;
	                
	                        private string checksumTypeField;
	                
	                        private long sizeField;
	                
	                        /// <summary>
	                        /// This is a plain bool, so it is always serialised. An instance that
	                        /// was never set sends false.
	                        /// </summary>
	                        private bool diskField;
	                
	                        /// <summary>
	                        /// Capacity and populated size are nullable and controlled by the
	                        /// ShouldSerialize methods below. Key, size and disk are sent
	                        /// unconditionally.
	                        /// </summary>
	                        private System.Nullable<long> capacityField;
	                
	                        private System.Nullable<long> populatedSizeField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string key {
	                    		get {
	                    			return this.keyField;
	                    		}
	                    		set {
	                    			this.keyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string sha1 {
	                    		get {
	                    			return this.sha1Field;
	                    		}
	                    		set {
	                    			this.sha1Field = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string checksum {
	                    		get {
	                    			return this.checksumField;
	                    		}
	                    		set {
	                    			this.checksumField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string checksumType {
	                    		get {
	                    			return this.checksumTypeField;
	                    		}
	                    		set {
	                    			this.checksumTypeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public long size {
	                    		get {
	                    			return this.sizeField;
	                    		}
	                    		set {
	                    			this.sizeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool disk {
	                    		get {
	                    			return this.diskField;
	                    		}
	                    		set {
	                    			this.diskField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> capacity {
	                    		get {
	                    			return this.capacityField;
	                    		}
	                    		set {
	                    			this.capacityField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> populatedSize {
	                    		get {
	                    			return this.populatedSizeField;
	                    		}
	                    		set {
	                    			this.populatedSizeField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// The capacity element is written only when a value was assigned.
	                        /// </summary>
	                        public bool ShouldSerializecapacity() {
	                    		return capacityField != null;
	                    	}
	                
	                        /// <summary>
	                        /// The populated-size element is written only when a value was
	                        /// assigned.
	                        /// </summary>
	                        public bool ShouldSerializepopulatedSize() {
	                    		return populatedSizeField != null;
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class HttpNfcLeaseSourceFile : DynamicData
	                    {
	                
	                        private string targetDeviceIdField;
	                
	                        private string urlField;
	                
	                        private string memberNameField;
	                
	                        /// <summary>
	                        /// Being non-nullable, this flag is always present in the XML, even
	                        /// when it was never set.
	                        /// </summary>
	                        private bool createField;
	                
	                        private string sslThumbprintField;
	                
	                        private KeyValue[] httpHeadersField;
	                
	                        /// <summary>
	                        /// Only size is optional here. The create flag is a plain bool and is
	                        /// always written, defaulting to false.
	                        /// </summary>
	                        private System.Nullable<long> sizeField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string targetDeviceId {
	                    		get {
	                    			return this.targetDeviceIdField;
	                    		}
	                    		set {
	                    			this.targetDeviceIdField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string url {
	                    		get {
	                    			return this.urlField;
	                    		}
	                    		set {
	                    			this.urlField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string memberName {
	                    		get {
	                    			return this.memberNameField;
	                    		}
	                    		set {
	                    			this.memberNameField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public bool create {
	                    		get {
	                    			return this.createField;
	                    		}
	                    		set {
	                    			this.createField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string sslThumbprint {
	                    		get {
	                    			return this.sslThumbprintField;
	                    		}
	                    		set {
	                    			this.sslThumbprintField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// This array has no explicit element name, so its items are written as
	                        /// repeated elements named after the property, httpHeaders.
	                        /// </summary>
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public KeyValue[] httpHeaders {
	                    		get {
	                    			return this.httpHeadersField;
	                    		}
	                    		set {
	                    			this.httpHeadersField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute()]
	                        public System.Nullable<long> size {
	                    		get {
	                    			return this.sizeField;
	                    		}
	                    		set {
	                    			this.sizeField = value;
	                    		}
	                    	}
	                
	                        /// <summary>
	                        /// The size element is omitted while the field is null.
	                        /// </summary>
	                        public bool ShouldSerializesize() {
	                    		return sizeField != null;
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class ID : DynamicData
	                    {
	                
	                        private string idField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string id {
	                    		get {
	                    			return this.idField;
	                    		}
	                    		set {
	                    			this.idField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    /// <summary>
	                    /// This fault has no members of its own. The XML type name alone is what
	                    /// distinguishes it.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IDEDiskNotSupported : DiskNotSupported
	                    {
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class ImportHostAddFailure : DvsFault
	                    {
	                
	                        private string[] hostIpField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("hostIp", IsNullable=false)]
	                        public string[] hostIp {
	                    		get {
	                    			return this.hostIpField;
	                    		}
	                    		set {
	                    			this.hostIpField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class ImportOperationBulkFault : DvsFault
	                    {
	                
	                        /// <summary>
	                        /// Each nested entry pairs an entity type and key with its own fault,
	                        /// so one bulk fault can report several failures.
	                        /// </summary>
	                        private ImportOperationBulkFaultFaultOnImport[] importFaultsField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("importFaults", IsNullable=false)]
	                        public ImportOperationBulkFaultFaultOnImport[] importFaults {
	                    		get {
	                    			return this.importFaultsField;
	                    		}
	                    		set {
	                    			this.importFaultsField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class ImportOperationBulkFaultFaultOnImport : DynamicData
	                    {
	                
	                        private string entityTypeField;
	                
	                        private string keyField;
	                
	                        /// <summary>
	                        /// The nested fault is left out when null, because IsNullable is false.
	                        /// </summary>
	                        private LocalizedMethodFault faultField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string entityType {
	                    		get {
	                    			return this.entityTypeField;
	                    		}
	                    		set {
	                    			this.entityTypeField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string key {
	                    		get {
	                    			return this.keyField;
	                    		}
	                    		set {
	                    			this.keyField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public LocalizedMethodFault fault {
	                    		get {
	                    			return this.faultField;
	                    		}
	                    		set {
	                    			this.faultField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    /// <summary>
	                    /// The XmlInclude attributes let ImportSpec-typed members carry the two
	                    /// derived spec types. Each subtype used polymorphically must be listed
	                    /// here.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualAppImportSpec))]
	                    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineImportSpec))]
	                    public class ImportSpec : DynamicData
	                    {
	                
	                        private VAppEntityConfigInfo entityConfigField;
	                
	                        private OvfConsumerOstNode instantiationOstField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public VAppEntityConfigInfo entityConfig {
	                    		get {
	                    			return this.entityConfigField;
	                    		}
	                    		set {
	                    			this.entityConfigField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public OvfConsumerOstNode instantiationOst {
	                    		get {
	                    			return this.instantiationOstField;
	                    		}
	                    		set {
	                    			this.instantiationOstField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    /// <summary>
	                    /// InaccessibleFTMetadataDatastore must stay listed here for the serializer
	                    /// to accept it where an InaccessibleDatastore is expected.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InaccessibleFTMetadataDatastore))]
	                    public class InaccessibleDatastore : InvalidDatastore
	                    {
	                
	                        private string detailField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string detail {
	                    		get {
	                    			return this.detailField;
	                    		}
	                    		set {
	                    			this.detailField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    /// <summary>
	                    /// This derived type has no fields of its own. It is distinguished only by
	                    /// its XML type, which the parent's XmlInclude makes readable.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class InaccessibleFTMetadataDatastore : InaccessibleDatastore
	                    {
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class InaccessibleVFlashSource : VimFault
	                    {
	                
	                        private string hostNameField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string hostName {
	                    		get {
	                    			return this.hostNameField;
	                    		}
	                    		set {
	                    			this.hostNameField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncompatibleDefaultDevice : MigrationFault
	                    {
	                
	                        private string deviceField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string device {
	                    		get {
	                    			return this.deviceField;
	                    		}
	                    		set {
	                    			this.deviceField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncompatibleHostForFtSecondary : VmFaultToleranceIssue
	                    {
	                
	                        private ManagedObjectReference hostField;
	                
	                        /// <summary>
	                        /// This array is written as repeated error elements. A null array
	                        /// writes nothing.
	                        /// </summary>
	                        private LocalizedMethodFault[] errorField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public ManagedObjectReference host {
	                    		get {
	                    			return this.hostField;
	                    		}
	                    		set {
	                    			this.hostField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute("error", IsNullable=false)]
	                        public LocalizedMethodFault[] error {
	                    		get {
	                    			return this.errorField;
	                    		}
	                    		set {
	                    			this.errorField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncompatibleHostForVmReplication : ReplicationFault
	                    {
	                
	                        private string vmNameField;
	                
	                        private string hostNameField;
	                
	                        private string reasonField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string vmName {
	                    		get {
	                    			return this.vmNameField;
	                    		}
	                    		set {
	                    			this.vmNameField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string hostName {
	                    		get {
	                    			return this.hostNameField;
	                    		}
	                    		set {
	                    			this.hostNameField = value;
	                    		}
	                    	}
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string reason {
	                    		get {
	                    			return this.reasonField;
	                    		}
	                    		set {
	                    			this.reasonField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncompatibleSetting : InvalidArgument
	                    {
	                
	                        private string conflictingPropertyField;
	                
	                        [System.Runtime.Serialization.DataMemberAttribute()]
	                        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
	                        public string conflictingProperty {
	                    		get {
	                    			return this.conflictingPropertyField;
	                    		}
	                    		set {
	                    			this.conflictingPropertyField = value;
	                    		}
	                    	}
	                    }
	
	            
	
	                    /// <summary>
	                    /// This fault has no extra fields. The type itself is the information
	                    /// carried.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncorrectFileType : FileFault
	                    {
	                    }
	
	            
	
	                    /// <summary>
	                    /// This type adds no members to its base. It is identified only by its type
	                    /// name.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncorrectHostInformation : NotEnoughLicenses
	                    {
	                    }
	
	            
	
	                    /// <summary>
	                    /// This event has no fields of its own. Its type name is the payload.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IncorrectHostInformationEvent : LicenseEvent
	                    {
	                    }
	
	            
	
	                    /// <summary>
	                    /// This fault has no extra fields. It is told apart only by its type.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class IndependentDiskVMotionNotSupported : MigrationFeatureNotSupported
	                    {
	                    }
	
	            
	
	                    /// <summary>
	                    /// This event adds no fields. The serialised type name identifies it.
	                    /// </summary>
	                    [System.Serializable()]
	                    [System.Runtime.Serialization.DataContractAttribute()]
	                    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
	                    public class InfoUpgradeEvent : UpgradeEvent
	                    {
	                    }
}
