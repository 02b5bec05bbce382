/*
 * Unlike the accept, copy and drop actions, which have no members, this DvsNetworkRuleAction
 * subclass carries one value: encapsulationIp, a SingleIp omitted when null.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsGreEncapNetworkRuleAction : DvsNetworkRuleAction {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SingleIp encapsulationIp { get; set; }
	}
}
