/*
 * Adds no members beyond DynamicData; its XmlInclude lets VMwareDVSHealthCheckCapability be read
 * and written wherever this type is expected.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSHealthCheckCapability))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSHealthCheckCapability : DynamicData {
	}
}
