/*
 * Holds a single flag and is referenced from DVSFeatureCapability.backupRestoreCapability; because
 * the flag is a plain bool, it is always written and stays false when the element is absent on
 * read.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSBackupRestoreCapability : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool backupRestoreSupported { get; set; }
	}
}
