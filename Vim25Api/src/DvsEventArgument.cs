/*
 * Extends EntityEventArgument with dvs, a ManagedObjectReference written as a nested element and
 * dropped when null.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsEventArgument : EntityEventArgument {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ManagedObjectReference dvs { get; set; }
	}
}
