/*
 * Acts as the shared base for distributed switch faults; it derives from VimFault and adds no
 * members. The XmlInclude list registers its fault subtypes, from backup blob and import failures
 * to Vspan port conflicts, so a member typed DvsFault can be read or written as any of them
 * through xsi:type.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	// DvsApplyOperationFault, with its objectFault array, is one of these entries. A fault subtype
	// that is neither in this list nor registered some other way makes XmlSerializer throw when it
	// meets that subtype through a DvsFault reference.
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BackupBlobReadFailure))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BackupBlobWriteFailure))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CollectorAddressUnset))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ConflictingConfiguration))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsApplyOperationFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsNotAuthorized))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsOperationBulkFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsScopeViolated))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ImportHostAddFailure))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ImportOperationBulkFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidIpfixConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RollbackFailure))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SwitchIpUnset))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SwitchNotInUpgradeMode))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanDestPortConflict))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanPortConflict))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanPortMoveFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanPortPromiscChangeFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanPortgroupPromiscChangeFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanPortgroupTypeChangeFault))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanPromiscuousPortNotSupported))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VspanSameSessionPortConflict))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsFault : VimFault {
	}
}
