using System.Runtime.Serialization;
namespace Vim25Api
{
    /// <summary>
    /// Profile for one host that groups the per-area sub-profiles. Every member is optional on the
    /// wire, and a null member is simply left out of the XML.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostApplyProfile : Vim25Api.ApplyProfile
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.HostMemoryProfile memory
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.StorageProfile storage
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.NetworkProfile network
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.DateTimeProfile datetime
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.FirewallProfile firewall
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.SecurityProfile security
        {
            get;
            set;
        }
        /// <summary>
        /// Naming the element "service" with an array type makes each item a repeated sibling
        /// &lt;service&gt; element with no wrapping parent, which is the flat list shape the
        /// urn:vim25 schema uses.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement("service")]
        public Vim25Api.ServiceProfile[] service
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement("option")]
        public Vim25Api.OptionProfile[] option
        {
            get;
            set;
        }
        /// <summary>
        /// The element name matches the property, so each account appears as a repeated
        /// &lt;userAccount&gt; element; a null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement("userAccount")]
        public Vim25Api.UserProfile[] userAccount
        {
            get;
            set;
        }
        /// <summary>
        /// Items are written as repeated &lt;usergroupAccount&gt; elements; the element name is
        /// case sensitive and has to stay lower-case after "user".
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement("usergroupAccount")]
        public Vim25Api.UserGroupProfile[] usergroupAccount
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.AuthenticationProfile authentication
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Links an assignable hardware instance to the virtual machine reference that holds it.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostAssignableHardwareBinding : Vim25Api.DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public string instanceId
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.ManagedObjectReference vm
        {
            get;
            set;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostAssignableHardwareConfig : Vim25Api.DynamicData
    {
        /// <summary>
        /// Without an element name the array is written as an &lt;attributeOverride&gt; wrapper
        /// with one child per item, unlike the flat arrays of HostApplyProfile.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.HostAssignableHardwareConfigAttributeOverride[] attributeOverride
        {
            get;
            set;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostAuthenticationManagerInfo : Vim25Api.DynamicData
    {
        /// <summary>
        /// Each entry may be a HostAuthenticationStoreInfo subtype; the base type's XmlInclude list
        /// decides which derived types can appear here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.HostAuthenticationStoreInfo[] authConfig
        {
            get;
            set;
        }
    }
    /// <summary>
    /// XmlSerializer only writes or reads the two included subtypes through an xsi:type attribute
    /// if they are listed here; removing an XmlInclude makes serializing an instance of that
    /// subtype throw.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(Vim25Api.HostDirectoryStoreInfo))]
    [System.Xml.Serialization.XmlInclude(typeof(Vim25Api.HostLocalAuthenticationInfo))]
    public class HostAuthenticationStoreInfo : Vim25Api.DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public bool enabled
        {
            get;
            set;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostAutoStartManagerConfig : Vim25Api.DynamicData
    {
        /// <summary>
        /// Default auto-start settings for the host; the powerInfo entries carry per-machine
        /// settings.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.AutoStartDefaults defaults
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.AutoStartPowerInfo[] powerInfo
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Every numeric and date member is nullable and has a matching ShouldSerialize method, so
    /// values the host did not report are left out rather than sent as 0 or DateTime.MinValue.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostBIOSInfo : Vim25Api.DynamicData
    {
        /// <summary>
        /// BIOS version.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public string biosVersion
        {
            get;
            set;
        }
        /// <summary>
        /// BIOS Release Date.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.DateTime? releaseDate
        {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the exact property name by convention, so
        /// renaming either side silently turns this off. With it returning false the releaseDate
        /// element is left out instead of being written as nil.
        /// </summary>
        public bool ShouldSerializereleaseDate()
        {
            return releaseDate.HasValue;
        }

        /// <summary>
        /// BIOS vendor.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public string vendor
        {
            get;
            set;
        }
        /// <summary>
        /// BIOS major release.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public int? majorRelease
        {
            get;
            set;
        }
        /// <summary>
        /// Same naming convention as releaseDate: a null majorRelease produces no element, so a
        /// missing value stays distinct from zero.
        /// </summary>
        public bool ShouldSerializemajorRelease()
        {
            return majorRelease.HasValue;
        }

        /// <summary>
        /// BIOS minor release.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public int? minorRelease
        {
            get;
            set;
        }
        public bool ShouldSerializeminorRelease()
        {
            return minorRelease.HasValue;
        }

        /// <summary>
        /// Major firmware release.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public int? firmwareMajorRelease
        {
            get;
            set;
        }
        /// <summary>
        /// Keeps firmwareMajorRelease out of the XML when it has no value; the DataContract
        /// serializer ignores this method and follows its own null handling.
        /// </summary>
        public bool ShouldSerializefirmwareMajorRelease()
        {
            return firmwareMajorRelease.HasValue;
        }

        /// <summary>
        /// Minor firmware release.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public int? firmwareMinorRelease
        {
            get;
            set;
        }
        public bool ShouldSerializefirmwareMinorRelease()
        {
            return firmwareMinorRelease.HasValue;
        }

    }
    /// <summary>
    /// Has no members of its own; it exists so a block adapter transport keeps its own xsi:type
    /// name on the wire.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostBlockAdapterTargetTransport : Vim25Api.HostTargetTransport
    {
    }
    /// <summary>
    /// Has no extra members; the type name is what separates it from other host bus adapter kinds.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostBlockHba : Vim25Api.HostHostBusAdapter
    {
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostBootDevice : Vim25Api.DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public string key
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public string description
        {
            get;
            set;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostBootDeviceInfo : Vim25Api.DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.HostBootDevice[] bootDevices
        {
            get;
            set;
        }
        /// <summary>
        /// Meant to equal the key of one entry in bootDevices; that match is not checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public string currentBootDeviceKey
        {
            get;
            set;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostCacheConfigurationInfo : Vim25Api.DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.ManagedObjectReference key
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public long swapSize
        {
            get;
            set;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class HostCacheConfigurationSpec : Vim25Api.DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Vim25Api.ManagedObjectReference datastore
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public long swapSize
        {
            get;
            set;
        }
    }
}
