/*
 * Describes requested switch settings and is nested in DVSCreateSpec.configSpec. Unlike
 * DVSConfigInfo, its port counts are Nullable with ShouldSerialize methods, so a caller can leave
 * a count unset and XmlSerializer omits it instead of sending 0. Reference members are likewise
 * left out when null. XmlInclude lets a VMwareDVSConfigSpec instance stand in for this type,
 * written with xsi:type.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSConfigSpec))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSConfigSpec : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string configVersion { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string name { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> numStandalonePorts { get; set; }
		
		/// <summary>
		/// XmlSerializer calls this before writing numStandalonePorts: 16 is written as an element
		/// and null is omitted. DataContractSerializer does not call it and writes a null value as
		/// nil.
		/// </summary>
		public bool ShouldSerializenumStandalonePorts() {
			return numStandalonePorts.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> maxPorts { get; set; }
		
		/// <summary>
		/// Same rule for maxPorts; since there is no plain int fallback, an unset count sends no
		/// element at all.
		/// </summary>
		public bool ShouldSerializemaxPorts() {
			return maxPorts.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSUplinkPortPolicy uplinkPortPolicy { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("uplinkPortgroup")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ManagedObjectReference[] uplinkPortgroup { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVPortSetting defaultPortConfig { get; set; }
		
		/// <summary>
		/// Uses the member config spec type rather than the DistributedVirtualSwitchHostMember used
		/// in DVSConfigInfo, but keeps the element name host, with one element per entry.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("host")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchHostMemberConfigSpec[] host { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string extensionKey { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string description { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSPolicy policy { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("vendorSpecificConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig { get; set; }
		
		/// <summary>
		/// Refers to DVSContactInfo; a null value drops the contact element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSContactInfo contact { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string switchIpAddress { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> defaultProxySwitchMaxNumPorts { get; set; }
		
		/// <summary>
		/// Omits the element while null; a value such as 256 is written as is.
		/// </summary>
		public bool ShouldSerializedefaultProxySwitchMaxNumPorts() {
			return defaultProxySwitchMaxNumPorts.HasValue;
		}
		
		/// <summary>
		/// Two lists of the same element type, told apart in the XML only by their element names.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("infrastructureTrafficResourceConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsHostInfrastructureTrafficResource[] infrastructureTrafficResourceConfig { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("netResourcePoolTrafficResourceConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsHostInfrastructureTrafficResource[] netResourcePoolTrafficResourceConfig { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string networkResourceControlVersion { get; set; }
	}
}
