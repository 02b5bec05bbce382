/*
 * A DvsEvent subtype, listed in DvsEvent's XmlInclude, that adds one member: parent, a
 * FolderEventArgument omitted when null.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsCreatedEvent : DvsEvent {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FolderEventArgument parent { get; set; }
	}
}
