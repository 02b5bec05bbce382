namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaAuthenticationProperties : DynamicData {
        
        /// <summary>
        /// A plain bool is always written, so false is sent explicitly and cannot be told apart
        /// from unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool chapAuthEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string chapName { get; set; }
        
        /// <summary>
        /// Strings are written as element text when non-null; a null string produces no element
        /// under XmlSerializer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string chapSecret { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string chapAuthenticationType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> chapInherited { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mutualChapName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mutualChapSecret { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mutualChapAuthenticationType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> mutualChapInherited { get; set; }
        
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the exact property
        /// name and skips the element when it returns false. Renaming the property without renaming
        /// this method silently drops the pairing, and a null value would then be written as an
        /// element with xsi:nil instead of being left out.
        /// </summary>
        public bool ShouldSerializechapInherited() {
            // Null means the element is not sent at all, so the receiver sees the value as unset
            // rather than false.
            return this.chapInherited.HasValue;
        }
        
        public bool ShouldSerializemutualChapInherited() {
            return this.mutualChapInherited.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaDigestCapabilities : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> headerDigestSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> dataDigestSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> targetHeaderDigestSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> targetDataDigestSettable { get; set; }
        
        /// <summary>
        /// Each nullable capability is written only when it has a value, so an absent element means
        /// unknown, not false.
        /// </summary>
        public bool ShouldSerializeheaderDigestSettable() {
            return this.headerDigestSettable.HasValue;
        }
        
        public bool ShouldSerializedataDigestSettable() {
            return this.dataDigestSettable.HasValue;
        }
        
        public bool ShouldSerializetargetHeaderDigestSettable() {
            return this.targetHeaderDigestSettable.HasValue;
        }
        
        public bool ShouldSerializetargetDataDigestSettable() {
            return this.targetDataDigestSettable.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaDigestProperties : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string headerDigestType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> headerDigestInherited { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dataDigestType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> dataDigestInherited { get; set; }
        
        /// <summary>
        /// Only emits the inherited flag when set; a null leaves the element out rather than
        /// sending false.
        /// </summary>
        public bool ShouldSerializeheaderDigestInherited() {
            return this.headerDigestInherited.HasValue;
        }
        
        public bool ShouldSerializedataDigestInherited() {
            return this.dataDigestInherited.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaDiscoveryCapabilities : DynamicData {
        
        /// <summary>
        /// These four flags are non-nullable, so all of them are always sent, false included.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool iSnsDiscoverySettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool slpDiscoverySettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool staticTargetDiscoverySettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sendTargetsDiscoverySettable { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaDiscoveryProperties : DynamicData {
        
        /// <summary>
        /// Enabled flags are always sent; the method and host strings beside them are left out when
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool iSnsDiscoveryEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iSnsDiscoveryMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iSnsHost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool slpDiscoveryEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string slpDiscoveryMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string slpHost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool staticTargetDiscoveryEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sendTargetsDiscoveryEnabled { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaIPCapabilities : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool addressSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool ipConfigurationMethodSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool subnetMaskSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool defaultGatewaySettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool primaryDnsServerAddressSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool alternateDnsServerAddressSettable { get; set; }
        
        /// <summary>
        /// From here on the capabilities are nullable and each has a ShouldSerialize method below,
        /// so only the values that were set reach the XML; the six flags above are always written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6Supported { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> arpRedirectSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> mtuSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> hostNameAsTargetAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nameAliasSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv4EnableSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6EnableSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6PrefixLengthSettable { get; set; }
        
        /// <summary>
        /// An integer, not a flag; it is paired with ipv6PrefixLengthSettable but nothing here ties
        /// the two together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ipv6PrefixLength { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6DhcpConfigurationSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6LinkLocalAutoConfigurationSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6RouterAdvertisementConfigurationSettable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6DefaultGatewaySettable { get; set; }
        
        /// <summary>
        /// Null leaves the element out; zero is a real value and is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ipv6MaxStaticAddressesSupported { get; set; }
        
        public bool ShouldSerializeipv6Supported() {
            return this.ipv6Supported.HasValue;
        }
        
        public bool ShouldSerializearpRedirectSettable() {
            return this.arpRedirectSettable.HasValue;
        }
        
        public bool ShouldSerializemtuSettable() {
            return this.mtuSettable.HasValue;
        }
        
        public bool ShouldSerializehostNameAsTargetAddress() {
            return this.hostNameAsTargetAddress.HasValue;
        }
        
        public bool ShouldSerializenameAliasSettable() {
            return this.nameAliasSettable.HasValue;
        }
        
        public bool ShouldSerializeipv4EnableSettable() {
            return this.ipv4EnableSettable.HasValue;
        }
        
        public bool ShouldSerializeipv6EnableSettable() {
            return this.ipv6EnableSettable.HasValue;
        }
        
        public bool ShouldSerializeipv6PrefixLengthSettable() {
            return this.ipv6PrefixLengthSettable.HasValue;
        }
        
        /// <summary>
        /// Omits the length when null, so zero is only sent when it was assigned.
        /// </summary>
        public bool ShouldSerializeipv6PrefixLength() {
            return this.ipv6PrefixLength.HasValue;
        }
        
        public bool ShouldSerializeipv6DhcpConfigurationSettable() {
            return this.ipv6DhcpConfigurationSettable.HasValue;
        }
        
        public bool ShouldSerializeipv6LinkLocalAutoConfigurationSettable() {
            return this.ipv6LinkLocalAutoConfigurationSettable.HasValue;
        }
        
        public bool ShouldSerializeipv6RouterAdvertisementConfigurationSettable() {
            return this.ipv6RouterAdvertisementConfigurationSettable.HasValue;
        }
        
        public bool ShouldSerializeipv6DefaultGatewaySettable() {
            return this.ipv6DefaultGatewaySettable.HasValue;
        }
        
        public bool ShouldSerializeipv6MaxStaticAddressesSupported() {
            return this.ipv6MaxStaticAddressesSupported.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaIPProperties : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mac { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool dhcpConfigurationEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string subnetMask { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultGateway { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string primaryDnsServerAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string alternateDnsServerAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipv6Address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipv6SubnetMask { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipv6DefaultGateway { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> arpRedirectEnabled { get; set; }
        
        /// <summary>
        /// Null leaves the mtu element out; any assigned integer, including zero or a negative, is
        /// written as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> mtu { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> jumboFramesEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv4Enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6Enabled { get; set; }
        
        /// <summary>
        /// A null nested object writes no element; when set, its own ShouldSerialize rules apply to
        /// its members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaIPv6Properties ipv6properties { get; set; }
        
        /// <summary>
        /// The five methods below cover exactly the five nullable members; the string members are
        /// left out by being null instead.
        /// </summary>
        public bool ShouldSerializearpRedirectEnabled() {
            return this.arpRedirectEnabled.HasValue;
        }
        
        public bool ShouldSerializemtu() {
            return this.mtu.HasValue;
        }
        
        public bool ShouldSerializejumboFramesEnabled() {
            return this.jumboFramesEnabled.HasValue;
        }
        
        public bool ShouldSerializeipv4Enabled() {
            return this.ipv4Enabled.HasValue;
        }
        
        public bool ShouldSerializeipv6Enabled() {
            return this.ipv6Enabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaIPv6Properties : DynamicData {
        
        /// <summary>
        /// With XmlElement on an array, each item is written as a repeated sibling element with no
        /// wrapper. Null or empty arrays write nothing, and reading XML with no such elements
        /// leaves the property null, not an empty array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaIscsiIpv6Address[] iscsiIpv6Address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6DhcpConfigurationEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6LinkLocalAutoConfigurationEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipv6RouterAdvertisementConfigurationEnabled { get; set; }
        
        /// <summary>
        /// A string, so it needs no ShouldSerialize method; null alone keeps it out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipv6DefaultGateway { get; set; }
        
        /// <summary>
        /// Only the three nullable flags have these methods; the array and gateway string rely on
        /// null.
        /// </summary>
        public bool ShouldSerializeipv6DhcpConfigurationEnabled() {
            return this.ipv6DhcpConfigurationEnabled.HasValue;
        }
        
        public bool ShouldSerializeipv6LinkLocalAutoConfigurationEnabled() {
            return this.ipv6LinkLocalAutoConfigurationEnabled.HasValue;
        }
        
        public bool ShouldSerializeipv6RouterAdvertisementConfigurationEnabled() {
            return this.ipv6RouterAdvertisementConfigurationEnabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaIscsiIpv6Address : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address { get; set; }
        
        /// <summary>
        /// A non-nullable int, so it is always written, and 0 is sent when it was never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int prefixLength { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string origin { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation { get; set; }
    }
    
    /// <summary>
    /// Inherits the members of OptionValue and adds only the inherited flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaParamValue : OptionValue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> isInherited { get; set; }
        
        /// <summary>
        /// Leaves isInherited out when null so the option carries only its inherited members.
        /// </summary>
        public bool ShouldSerializeisInherited() {
            return this.isInherited.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaSendTarget : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address { get; set; }
        
        /// <summary>
        /// The port is optional; a null port writes no element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> port { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaAuthenticationProperties authenticationProperties { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaDigestProperties digestProperties { get; set; }
        
        /// <summary>
        /// Both option arrays are written as repeated elements with no wrapper; null or empty sends
        /// none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OptionDef[] supportedAdvancedOptions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaParamValue[] advancedOptions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parent { get; set; }
        
        /// <summary>
        /// Omits the port element when it is null.
        /// </summary>
        public bool ShouldSerializeport() {
            return this.port.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaStaticTarget : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> port { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string discoveryMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaAuthenticationProperties authenticationProperties { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaDigestProperties digestProperties { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OptionDef[] supportedAdvancedOptions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaParamValue[] advancedOptions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parent { get; set; }
        
        /// <summary>
        /// Same rule as on the send target: a null port is left out.
        /// </summary>
        public bool ShouldSerializeport() {
            return this.port.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiHbaTargetSet : DynamicData {
        
        /// <summary>
        /// Both target lists are flat repeated elements; reading a set with none of either kind
        /// leaves that array null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaStaticTarget[] staticTargets { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaSendTarget[] sendTargets { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInternetScsiTargetTransport : HostTargetTransport {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiAlias { get; set; }
        
        /// <summary>
        /// Each address becomes its own repeated element; null or empty writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] address { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInventoryFull : NotEnoughLicenses {
        
        /// <summary>
        /// A non-nullable int, always written, so 0 is sent when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int capacity { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInventoryFullEvent : LicenseEvent {
        
        /// <summary>
        /// Always written like the fault's capacity; 0 when never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int capacity { get; set; }
    }
    
    /// <summary>
    /// Adds no members; the type name alone carries its meaning on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostInventoryUnreadableEvent : Event {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIoFilterInfo : IoFilterInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool available { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIpChangedEvent : HostEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string oldIP { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newIP { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIpConfig : DynamicData {
        
        /// <summary>
        /// Always written, so false is sent when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool dhcp { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string subnetMask { get; set; }
        
        /// <summary>
        /// Null leaves the IPv6 section out entirely.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostIpConfigIpV6AddressConfiguration ipV6Config { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIpConfigIpV6Address : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress { get; set; }
        
        /// <summary>
        /// Always written; 0 is sent when never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int prefixLength { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string origin { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dadState { get; set; }
        
        /// <summary>
        /// Nullable so that an unset lifetime writes no element instead of DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> lifetime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation { get; set; }
        
        /// <summary>
        /// Writes lifetime only when it has a value.
        /// </summary>
        public bool ShouldSerializelifetime() {
            return this.lifetime.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIpConfigIpV6AddressConfiguration : DynamicData {
        
        /// <summary>
        /// Addresses are repeated elements with no wrapper; null or empty writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostIpConfigIpV6Address[] ipV6Address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoConfigurationEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> dhcpV6Enabled { get; set; }
        
        /// <summary>
        /// Left out when null, so the receiver sees the setting as unset rather than disabled.
        /// </summary>
        public bool ShouldSerializeautoConfigurationEnabled() {
            return this.autoConfigurationEnabled.HasValue;
        }
        
        /// <summary>
        /// Same rule for the DHCPv6 flag.
        /// </summary>
        public bool ShouldSerializedhcpV6Enabled() {
            return this.dhcpV6Enabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIpInconsistentEvent : HostEvent {
        
        /// <summary>
        /// Both addresses are plain strings; a null one writes no element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress2 { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostIpmiInfo : DynamicData {
        
        /// <summary>
        /// Every member is a string, so any of them may be null and is then left out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string bmcIpAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string bmcMacAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string login { get; set; }
        
        /// <summary>
        /// Written as plain element text when set, like every other string here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string password { get; set; }
    }
    
    /// <summary>
    /// The XmlInclude lets XmlSerializer write and read HostIpRouteConfigSpec wherever this type is
    /// declared, tagging it with xsi:type; without it, assigning the derived type to a
    /// HostIpRouteConfig member would make serialization throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostIpRouteConfigSpec))]
    public class HostIpRouteConfig : DynamicData {
        
        /// <summary>
        /// All four members are strings; each one that is null is left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultGateway { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string gatewayDevice { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipV6DefaultGateway { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipV6GatewayDevice { get; set; }
    }
}
