/*
 * An InheritablePolicy holding a list of DvsFilterConfig entries, one filterConfig element each;
 * an entry may be a DvsTrafficFilterConfig or a DvsFilterConfigSpec, marked with xsi:type.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsFilterPolicy : InheritablePolicy {
		
		[System.Xml.Serialization.XmlElementAttribute("filterConfig")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsFilterConfig[] filterConfig { get; set; }
	}
}
