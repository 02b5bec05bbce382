/*
 * Enumerations that describe application settings, application and template states, boot devices,
 * serial-port connections, deployment options, address types, priorities and disk bus types, laid
 * out as data contracts for a DataContractSerializer. Each member carries EnumMemberAttribute with
 * no Value, so it goes on the wire by its member name, and its integer value is fixed explicitly.
 * Some enums set a contract Name that drops the CLR suffix, and some are also marked Serializable.
 * The file holds no logic, state or call order; renaming a member or a contract Name changes the
 * serialized form that peers must match.
 */
namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Member names are serialized as written, underscores included, so MULTI_STRING appears as
    /// "MULTI_STRING". A numeric value outside 0 to 9, such as (ApplicationSettingTypeInfo)10, has
    /// no EnumMember and cannot be serialized by the data contract serializer.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ApplicationSettingTypeInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STRING = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MULTI_STRING = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BINARY = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DWORD = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QWORD = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DWORD_BIG_ENDIAN = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXPAND_STRING = 9,
    }
    
    /// <summary>
    /// This enum carries both DataContract and Serializable, so it can go through data contract
    /// serialization and through runtime serialization that needs the Serializable flag.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public enum ApplicationStateInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undeployed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deployed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeploymentFailed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServicingFailed = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ApplicationTypeInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebDeploy = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerAppV = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQLDAC = 2,
    }
    
    /// <summary>
    /// Declaration order does not follow the numbers: CD = 1 is listed before Floppy = 0. Because
    /// the values are explicit, reordering members leaves their numbers unchanged.
    /// default(BootDeviceInfo) is Floppy, because Floppy holds 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum BootDeviceInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CD = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Floppy = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdeHardDrive = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PxeBoot = 3,
        
        /// <summary>
        /// The values jump from 3 to 1000, so a cast such as (BootDeviceInfo)4 gives a value that
        /// is not defined in this enum.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 1000,
    }
    
    /// <summary>
    /// Values 0 to 3 cover the same devices as BootDeviceInfo but under other names, for example
    /// CDROM here and CD there. An integer cast between the two enums keeps the number, not the
    /// name. SCSIHardDrive = 4 has no counterpart in BootDeviceInfo, and this enum has no Unknown
    /// member.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum BootDeviceTypeInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Floppy = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CDROM = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDEHardDrive = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PXEBoot = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCSIHardDrive = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum COMConnectionInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HostPort = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextFile = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NamedPipe = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum CapabilityProfileCompatibilityStateInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Compatible = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incompatible = 1,
    }
    
    /// <summary>
    /// The contract Name sets the serialized type name to DeploymentOption, while C# code uses
    /// DeploymentOptionEnum; changing either name affects a different side.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DeploymentOption")]
    public enum DeploymentOptionEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseFastest = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseTarget = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseNetwork = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseSAN = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseDifferencing = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseExistingVirtualDisk = 6,
    }
    
    /// <summary>
    /// Like ApplicationStateInfo, this enum is marked both as a data contract and Serializable, and
    /// it is serialized under the contract name EthernetAddressType.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="EthernetAddressType")]
    [System.SerializableAttribute()]
    public enum EthernetAddressTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dynamic = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Static = 1,
    }
    
    /// <summary>
    /// Normal = 0 and Missing = 1 match the first two TemplateStateEnum values, so an integer cast
    /// between these two enums keeps both meanings.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ItemStateInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missing = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicePriority")]
    public enum ServicePriorityEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 2,
    }
    
    /// <summary>
    /// Values 2 to 4 extend the two states that ItemStateInfo also has. Casting them to
    /// ItemStateInfo gives numbers that are undefined in that enum.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TemplateState")]
    public enum TemplateStateEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnderCreation = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreationFailed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedsAttention = 4,
    }
    
    /// <summary>
    /// Unknown = 0 here, so default(VHDBusTypeInfo) is Unknown. In BootDeviceInfo, by contrast, the
    /// default is Floppy.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public enum VHDBusTypeInfo : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCSI = 2,
    }
}
