/*
 * Lists the features a distributed switch reports. It mixes plain bool flags, which are always
 * written, with Nullable values that XmlSerializer writes only when set. It also nests
 * sub-capability objects for resource management, health check, rollback and backup/restore.
 * DVSCapability.featuresSupported holds an instance.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// XmlInclude lets the VMwareDVSFeatureCapability subtype be read and written in place of
	/// this type.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSFeatureCapability))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSFeatureCapability : DynamicData {
		
		/// <summary>
		/// This and vmDirectPathGen2Supported are plain bools, so both appear in every serialized
		/// instance and stay false when absent on read.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool networkResourceManagementSupported { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool vmDirectPathGen2Supported { get; set; }
		
		/// <summary>
		/// One nicTeamingPolicy element per string; a null or empty array writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("nicTeamingPolicy")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] nicTeamingPolicy { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> networkResourcePoolHighShareValue { get; set; }
		
		/// <summary>
		/// Controls the share value: 2000 is written, and null is skipped by XmlSerializer.
		/// </summary>
		public bool ShouldSerializenetworkResourcePoolHighShareValue() {
			return networkResourcePoolHighShareValue.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSNetworkResourceManagementCapability networkResourceManagementCapability { get; set; }
		
		/// <summary>
		/// DVSHealthCheckCapability declares no members of its own; a
		/// VMwareDVSHealthCheckCapability placed here is written with xsi:type through that class's
		/// XmlInclude.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSHealthCheckCapability healthCheckCapability { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSRollbackCapability rollbackCapability { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DVSBackupRestoreCapability backupRestoreCapability { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> networkFilterSupported { get; set; }
		
		/// <summary>
		/// networkFilterSupported and macLearningSupported follow the same rule: null means the
		/// element is omitted.
		/// </summary>
		public bool ShouldSerializenetworkFilterSupported() {
			return networkFilterSupported.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> macLearningSupported { get; set; }
		
		public bool ShouldSerializemacLearningSupported() {
			return macLearningSupported.HasValue;
		}
	}
}
