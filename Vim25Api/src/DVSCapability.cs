/*
 * Describes what a distributed switch supports, nesting a DVSFeatureCapability and an array of
 * host product specs; DVSCreateSpec.capability carries it. Each of its three Nullable flags has a
 * ShouldSerialize method, so an unset flag is left out of the XML rather than written.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSCapability : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> dvsOperationSupported { get; set; }
		
		public bool ShouldSerializedvsOperationSupported() {
			return dvsOperationSupported.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> dvPortGroupOperationSupported { get; set; }
		
		public bool ShouldSerializedvPortGroupOperationSupported() {
			return dvPortGroupOperationSupported.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> dvPortOperationSupported { get; set; }
		
		public bool ShouldSerializedvPortOperationSupported() {
			return dvPortOperationSupported.HasValue;
		}
		
		/// <summary>
		/// Written as one compatibleHostComponentProductInfo element per entry, with no wrapper
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("compatibleHostComponentProductInfo")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchHostProductSpec[] compatibleHostComponentProductInfo { get; set; }
		
		/// <summary>
		/// DVSFeatureCapability names VMwareDVSFeatureCapability in XmlInclude, so an instance of
		/// that subtype can be assigned here and is written with xsi:type.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSFeatureCapability featuresSupported { get; set; }
	}
}
