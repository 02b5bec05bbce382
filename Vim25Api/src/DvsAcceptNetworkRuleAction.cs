/*
 * Declares no members, so only its type sets it apart from the other DvsNetworkRuleAction
 * subclasses when serialized.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsAcceptNetworkRuleAction : DvsNetworkRuleAction {
	}
}
