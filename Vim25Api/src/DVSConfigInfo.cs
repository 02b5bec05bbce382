/*
 * Reports a distributed switch's full configuration: identity strings, port counts, uplink and
 * default-port settings, host members, product info, policy, traffic resource settings and a
 * creation time. The non-nullable members (the three int counts and createTime) are always
 * written, so an object built without setting them sends 0 and DateTime.MinValue. Each Nullable
 * member is paired with a ShouldSerialize method and is left out while null. Each array member
 * becomes repeated elements named after the member.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// XmlInclude lets the serializer read and write the VMwareDVSConfigInfo subtype in place of
	/// this type.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSConfigInfo))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSConfigInfo : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string uuid { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string name { get; set; }
		
		/// <summary>
		/// This is a plain int, unlike the Nullable numStandalonePorts in DVSConfigSpec, so it is
		/// always present here and an unset value is written as 0.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int numStandalonePorts { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int numPorts { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int maxPorts { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSUplinkPortPolicy uplinkPortPolicy { get; set; }
		
		/// <summary>
		/// Holds port group references, one uplinkPortgroup element each; a null or empty array
		/// writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("uplinkPortgroup")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ManagedObjectReference[] uplinkPortgroup { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVPortSetting defaultPortConfig { get; set; }
		
		/// <summary>
		/// Each DistributedVirtualSwitchHostMember becomes its own host element; DVSConfigSpec uses
		/// a different element type under the same host name.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("host")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchHostMember[] host { get; set; }
		
		/// <summary>
		/// productInfo and targetInfo share one type but are written as two separate elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchProductSpec productInfo { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchProductSpec targetInfo { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string extensionKey { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("vendorSpecificConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSPolicy policy { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string description { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string configVersion { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSContactInfo contact { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string switchIpAddress { get; set; }
		
		/// <summary>
		/// A non-nullable DateTime with no ShouldSerialize method, so XmlSerializer always writes
		/// it; an instance built without setting it sends DateTime.MinValue.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime createTime { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> networkResourceManagementEnabled { get; set; }
		
		/// <summary>
		/// Returns false while the flag is null, which makes XmlSerializer leave the element out;
		/// true or false writes it, null omits it.
		/// </summary>
		public bool ShouldSerializenetworkResourceManagementEnabled() {
			return networkResourceManagementEnabled.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> defaultProxySwitchMaxNumPorts { get; set; }
		
		public bool ShouldSerializedefaultProxySwitchMaxNumPorts() {
			return defaultProxySwitchMaxNumPorts.HasValue;
		}
		
		/// <summary>
		/// Health check configs, both traffic resource lists and the VM vnic pools below all use
		/// the repeated-element form with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("healthCheckConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSHealthCheckConfig[] healthCheckConfig { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("infrastructureTrafficResourceConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsHostInfrastructureTrafficResource[] infrastructureTrafficResourceConfig { get; set; }
		
		/// <summary>
		/// Uses the same element type as infrastructureTrafficResourceConfig but a different
		/// element name, which is how the two lists stay apart in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("netResourcePoolTrafficResourceConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsHostInfrastructureTrafficResource[] netResourcePoolTrafficResourceConfig { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string networkResourceControlVersion { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("vmVnicNetworkResourcePool")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSVmVnicNetworkResourcePool[] vmVnicNetworkResourcePool { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> pnicCapacityRatioForReservation { get; set; }
		
		/// <summary>
		/// Same pattern as the other Nullable members: a ratio of 50 writes the element and null
		/// omits it.
		/// </summary>
		public bool ShouldSerializepnicCapacityRatioForReservation() {
			return pnicCapacityRatioForReservation.HasValue;
		}
	}
}
