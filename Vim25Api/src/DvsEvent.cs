/*
 * Serves as the common base for distributed switch events; it derives from Event and declares no
 * members of its own. Its XmlInclude attributes register the listed subtypes with XmlSerializer,
 * so a member typed DvsEvent can hold any of them, written and read back by xsi:type. The list
 * covers switch, host, port, upgrade, import, restore, rollback and recovery events, among others.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	// A new DvsEvent subclass must be registered in this list or passed to the serializer as an
	// extra type; otherwise XmlSerializer throws InvalidOperationException when it meets that
	// subtype through a DvsEvent reference. DataContractSerializer ignores XmlInclude, so it needs
	// its own known-type registration for these subtypes. DvsCreatedEvent and DvsDestroyedEvent
	// are two of the entries.
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsCreatedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsRenamedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsReconfiguredEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsUpgradeAvailableEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsUpgradeInProgressEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsUpgradeRejectedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsUpgradedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHostJoinedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHostLeftEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OutOfSyncDvsHost))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHostWentOutOfSyncEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHostBackInSyncEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHostStatusUpdated))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortCreatedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortReconfiguredEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortDeletedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortConnectedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortDisconnectedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortVendorSpecificStateChangeEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortRuntimeChangeEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortLinkUpEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortLinkDownEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortJoinPortgroupEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortLeavePortgroupEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortBlockedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortUnblockedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortEnteredPassthruEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPortExitedPassthruEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsDestroyedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsMergedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(HostLocalPortCreatedEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RollbackEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RecoveryEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsImportEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsRestoreEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VmVnicPoolReservationViolationRaiseEvent))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VmVnicPoolReservationViolationClearEvent))]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsEvent : Event {
	}
}
