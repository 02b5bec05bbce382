/*
 * Defines one reply wrapper per remote operation, each holding the single value read from a SOAP
 * response body in the urn:vim25 namespace. When XmlSerializer reads a reply, it builds an
 * instance through the implicit parameterless constructor, matches the root element by the class
 * name, and assigns returnval from the child element of the same name. The classes share no state,
 * call nothing and need no call order. Every class also carries data contract and runtime
 * serialization attributes, and names a prebuilt serializer assembly that XmlSerializer looks in
 * before generating its own code.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// XmlRoot sets a namespace but no element name, so the root element name is the class name
    /// itself, here CreateDefaultProfileResponse; renaming the class changes which element it reads
    /// and writes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDefaultProfileResponse {
        
        /// <summary>
        /// XmlElement gives no name, so the child element is named after the property and must stay
        /// spelled returnval in lower case; when the reply lacks it, XmlSerializer leaves the
        /// property null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ApplyProfile returnval { get; set; }
    }
    
    /// <summary>
    /// Both the namespace string and the class name must agree with the reply's root element; a
    /// root of CreateDescriptorResponse in any other namespace does not match this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDescriptorResponse {
        
        /// <summary>
        /// The whole subtree under returnval is handed to the OvfCreateDescriptorResult mapping, so
        /// the shape of that content is set by that type, not by this wrapper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.OvfCreateDescriptorResult returnval { get; set; }
    }
    
    /// <summary>
    /// Has the same envelope shape as its neighbours and differs only in carrying a plain string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDirectoryResponse {
        
        /// <summary>
        /// For a string, a missing returnval element leaves null, while an empty returnval element
        /// yields an empty string, so the two cases can be told apart by checking for null first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string returnval { get; set; }
    }
    
    /// <summary>
    /// The underscore is part of the matched root name, CreateDiskFromSnapshot_TaskResponse, so it
    /// cannot be dropped or reformatted in a rename.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDiskFromSnapshot_TaskResponse {
        
        /// <summary>
        /// Only the reference itself is deserialized here; nothing in this class fetches or expands
        /// the object it refers to.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// DataContract has no Name or Namespace, so the data contract path uses the class name and a
    /// namespace derived from Vim25Api; urn:vim25 applies only to the XmlSerializer attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDisk_TaskResponse {
        
        /// <summary>
        /// Under DataContract, only members marked DataMember are serialized, so a property added
        /// later without this attribute would be skipped on that path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// XML names are case-sensitive, so the root must read CreateDVPortgroup_TaskResponse with the
    /// same capitals as the class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDVPortgroup_TaskResponse {
        
        /// <summary>
        /// The setter is public because XmlSerializer assigns members through public accessors;
        /// hiding or removing it would leave returnval unfilled after reading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Serializable lets runtime formatters copy an instance; on that path the referenced
    /// ManagedObjectReference must itself be serializable.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateDVS_TaskResponse {
        
        /// <summary>
        /// Single-valued, so one returnval element is expected; compare DeleteVsanObjectsResponse,
        /// whose array property accepts repeated elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// VimServiceClient.XmlSerializers is where XmlSerializer looks for prebuilt reader and writer
    /// code for CreateFilterResponse, instead of generating that code at run time.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateFilterResponse {
        
        /// <summary>
        /// Because the serializer code for this member may come from that prebuilt assembly,
        /// changes to its name, type or attributes also concern the generated code there.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateFolderResponse and takes the reference from its returnval child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateFolderResponse {
        
        /// <summary>
        /// A reply without a returnval child produces an instance whose property is null rather
        /// than a failure, so callers must check for null before use.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Has the same pattern as CreateDescriptorResponse, but wraps the import-spec result type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateImportSpecResponse {
        
        /// <summary>
        /// The value is an object tree, not a reference, and is filled entirely by the
        /// OvfCreateImportSpecResult mapping during the same read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.OvfCreateImportSpecResult returnval { get; set; }
    }
    
    /// <summary>
    /// Matched by the root name CreateInventoryViewResponse in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateInventoryViewResponse {
        
        /// <summary>
        /// XmlElement without arguments also takes the namespace from the enclosing root, so
        /// returnval is read in urn:vim25 as well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The only wrapper in this set with an int value, which changes the missing-element behaviour
    /// compared with the reference-typed replies.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateIpPoolResponse {
        
        /// <summary>
        /// Text such as 42 becomes 42; a missing element leaves the default 0, which looks the same
        /// as a real 0, and text outside the Int32 range or not numeric makes deserialization throw
        /// rather than truncate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int returnval { get; set; }
    }
    
    /// <summary>
    /// The root name CreateListViewFromViewResponse is distinct from CreateListViewResponse below,
    /// so each reply maps to exactly one of the two classes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateListViewFromViewResponse {
        
        /// <summary>
        /// Holds only the returned reference; whatever the reference names is not resolved here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Matched by the root CreateListViewResponse, with the same one-reference payload as the class
    /// above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateListViewResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateLocalDatastoreResponse in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateLocalDatastoreResponse {
        
        /// <summary>
        /// The property's type decides how the child is parsed, so changing it from
        /// ManagedObjectReference would change what content is accepted under returnval.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateNasDatastoreResponse and has the same shape as the local datastore
    /// reply.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateNasDatastoreResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The name segment _Task is kept as written, so the root must read
    /// CreateNvdimmNamespace_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateNvdimmNamespace_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The mixed casing PMem is part of the matched name, CreateNvdimmPMemNamespace_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateNvdimmPMemNamespace_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Matched by the root CreateObjectScheduledTaskResponse, which has no underscore, unlike the
    /// _Task replies around it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateObjectScheduledTaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The lower-case first letter is required, because the root element name is taken from the
    /// class name exactly, so the root reads createPassiveNode_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class createPassiveNode_TaskResponse {
        
        /// <summary>
        /// Renaming this property to a capitalised form would stop it matching the lower-case
        /// returnval child, and the property would stay null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Matched by the root CreateProfileResponse, separate from CreateDefaultProfileResponse, which
    /// returns a profile object rather than a reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateProfileResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreatePropertyCollectorResponse in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreatePropertyCollectorResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateResourcePoolResponse with a single reference payload.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateResourcePoolResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateScheduledTaskResponse, the plain counterpart of
    /// CreateObjectScheduledTaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateScheduledTaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The root must read CreateScreenshot_TaskResponse, with the underscore kept.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateScreenshot_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The Ex suffix sits before the underscore in the matched name
    /// CreateSecondaryVMEx_TaskResponse, so it cannot be moved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateSecondaryVMEx_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Its root name CreateSecondaryVM_TaskResponse differs from the Ex variant only by those two
    /// letters, and each reply binds to its own class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateSecondaryVM_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateSnapshotEx_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateSnapshotEx_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateSnapshot_TaskResponse, the variant without Ex.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateSnapshot_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateStoragePodResponse in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateStoragePodResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Unlike most replies named for creation here, this one returns a full TaskInfo object rather
    /// than a reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateTaskResponse {
        
        /// <summary>
        /// The whole TaskInfo subtree is read in one pass by that type's own mapping; a missing
        /// element leaves null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.TaskInfo returnval { get; set; }
    }
    
    /// <summary>
    /// A string reply: the root CreateTemporaryDirectoryInGuestResponse carries text rather than a
    /// reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateTemporaryDirectoryInGuestResponse {
        
        /// <summary>
        /// Returned as raw text with no parsing or checking; an empty element gives an empty string
        /// and a missing one gives null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string returnval { get; set; }
    }
    
    /// <summary>
    /// Has the same shape as the temporary directory reply, matched by
    /// CreateTemporaryFileInGuestResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateTemporaryFileInGuestResponse {
        
        /// <summary>
        /// Text is taken as-is, without trimming or path handling in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string returnval { get; set; }
    }
    
    /// <summary>
    /// The capital A in CreateVAppResponse is part of the matched root name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateVAppResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateVirtualDisk_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateVirtualDisk_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateVmfsDatastoreResponse; note the casing Vmfs, which must match exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateVmfsDatastoreResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateVM_TaskResponse with capital VM.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateVM_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CreateVvolDatastoreResponse; the lower-case vol must match exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CreateVvolDatastoreResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The lower-case first letter is kept for the same reason as createPassiveNode_TaskResponse:
    /// the root reads createWitnessNode_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class createWitnessNode_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CryptoUnlock_TaskResponse in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CryptoUnlock_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The only DateTime reply in this set; its value-type payload has no null state.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CurrentTimeResponse {
        
        /// <summary>
        /// The child is parsed as an XML date-time value; a missing element leaves
        /// default(DateTime), which cannot be told apart from a real reply of that value, and text
        /// that is not a valid date-time makes deserialization throw.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime returnval { get; set; }
    }
    
    /// <summary>
    /// Its payload is text, though the name mentions Xml: returnval holds whatever string the
    /// element contains.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CustomizationSpecItemToXmlResponse {
        
        /// <summary>
        /// Any XML held in the value arrives as an escaped string and is not parsed into objects
        /// here; the caller must parse it separately if needed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CustomizeGuest_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CustomizeGuest_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root CustomizeVM_TaskResponse with capital VM.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CustomizeVM_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Unlike DatastoreExitMaintenanceMode_TaskResponse below, which returns a reference, the enter
    /// reply carries a result object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DatastoreEnterMaintenanceModeResponse {
        
        /// <summary>
        /// The StoragePlacementResult subtree is filled by that type's own mapping; a missing
        /// element leaves null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.StoragePlacementResult returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root DatastoreExitMaintenanceMode_TaskResponse, with the underscore kept.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DatastoreExitMaintenanceMode_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Carries a decoded licence description object rather than a reference or string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DecodeLicenseResponse {
        
        /// <summary>
        /// The whole LicenseManagerLicenseInfo subtree is read in one pass; no field of it is
        /// checked in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.LicenseManagerLicenseInfo returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root DefragmentVirtualDisk_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DefragmentVirtualDisk_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root DeleteDatastoreFile_TaskResponse in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteDatastoreFile_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The plural Namespaces is part of the matched name, so this root differs from
    /// DeleteNvdimmNamespace_TaskResponse below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteNvdimmBlockNamespaces_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root DeleteNvdimmNamespace_TaskResponse, the singular form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteNvdimmNamespace_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root DeleteSnapshot_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteSnapshot_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// Reads the root DeleteVirtualDisk_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteVirtualDisk_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The only array-valued reply in this set; its payload is a list of per-object results.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteVsanObjectsResponse {
        
        /// <summary>
        /// Because XmlElement sits on an array, each result appears as its own returnval sibling
        /// with no wrapping element; three such siblings become a three-item array in document
        /// order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostVsanInternalSystemDeleteVsanObjectsResult[] returnval { get; set; }
    }
    
    /// <summary>
    /// The capital S in VStorage is part of the matched root name
    /// DeleteVStorageObject_TaskResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class DeleteVStorageObject_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The lower-case first letter is required for the root deployVcha_TaskResponse to match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class deployVcha_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The lower-case first letter is required for the root destroyVcha_TaskResponse to match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class destroyVcha_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
    
    /// <summary>
    /// The shortest _Task name here: the root must read exactly Destroy_TaskResponse, in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class Destroy_TaskResponse {
        
        /// <summary>
        /// As with the other reference replies, a reply without this child leaves null, so callers
        /// must check before using the reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference returnval { get; set; }
    }
}
