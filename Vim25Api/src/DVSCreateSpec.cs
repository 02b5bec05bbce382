/*
 * Bundles a DVSConfigSpec, a product spec and a DVSCapability, each written as one nested element
 * and left out when null. Because DVSConfigSpec lists VMwareDVSConfigSpec in XmlInclude,
 * configSpec may hold that subtype, which is then written with xsi:type.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSCreateSpec : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSConfigSpec configSpec { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DistributedVirtualSwitchProductSpec productInfo { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSCapability capability { get; set; }
	}
}
