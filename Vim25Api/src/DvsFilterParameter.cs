/*
 * Wraps a string array written as repeated parameters elements: {"a", "b"} gives two parameters
 * elements holding a and b, and a null or empty array gives none.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsFilterParameter : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute("parameters")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] parameters { get; set; }
	}
}
