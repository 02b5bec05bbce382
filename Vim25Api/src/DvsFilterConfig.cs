/*
 * Describes one filter entry with a key, agent name, slot number, DvsFilterParameter bundle and
 * onFailure string, and inherits from InheritablePolicy. Its XmlInclude entries let
 * DvsTrafficFilterConfig and DvsFilterConfigSpec instances fill a DvsFilterConfig slot, such as an
 * entry of DvsFilterPolicy.filterConfig.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsTrafficFilterConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsFilterConfigSpec))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsFilterConfig : InheritablePolicy {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string key { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string agentName { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string slotNumber { get; set; }
		
		/// <summary>
		/// This element is named parameters, and so is each string inside DvsFilterParameter, which
		/// produces nested parameters elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsFilterParameter parameters { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string onFailure { get; set; }
	}
}
