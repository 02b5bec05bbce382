/*
 * Pairs an object id and a type string with a LocalizedMethodFault, and DvsApplyOperationFault
 * holds these as an array. Any of the three members left null is omitted from the XML.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsApplyOperationFaultFaultOnObject : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string objectId { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string type { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public LocalizedMethodFault fault { get; set; }
	}
}
