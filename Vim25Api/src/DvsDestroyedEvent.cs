/*
 * Adds nothing to DvsEvent; its type, registered through DvsEvent's XmlInclude, is the only thing
 * that distinguishes it.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsDestroyedEvent : DvsEvent {
	}
}
