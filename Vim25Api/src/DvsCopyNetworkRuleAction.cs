/*
 * Carries no fields, so an instance adds nothing to the XML beyond its DvsNetworkRuleAction base
 * and its own type.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsCopyNetworkRuleAction : DvsNetworkRuleAction {
	}
}
