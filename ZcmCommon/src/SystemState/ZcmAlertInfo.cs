using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Common.Alerts;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Diagnostics.Monitoring;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace ZcmCommon.SystemState
{
	/// <summary>
	/// Container class for holding all relevant information required to print a particular alert (can be multiple alerts
	/// e.g. ZcmAlertPGValidationFailure alert could be an alert for PG not having VPG recovery settings, or a bunch of alerts
	/// for a full PG definition check).
	/// </summary>
	[Serializable]
	[DataContract]
	public class ZcmAlertInfo : IEquatable<ZcmAlertInfo>
	{
		/// <summary>
		/// Alert level
		/// </summary>
		[DataMember] public SystemStateAlertLevel AlertLevel { get; private set; }

		/// <summary>
		/// Alert type (e.g. ZcmAlertPGValidationFailure)
		/// </summary>
		[DataMember]
		public FailedEntityType AlertType { get; private set; }

		/// <summary>
		/// String of some primary entity that the Alert is associated with (e.g. UserName)
		/// </summary>
		[DataMember]
		public string PrimaryAffectedEntity { get; private set; }

		/// <summary>
		/// String of some secondary entity that the Alert is associated with (e.g. UserName)
		/// </summary>
		[DataMember]
		public string SecondaryAffectedEntity { get; private set; }

		/// <summary>
		/// Alert description
		/// </summary>
		[DataMember]
		public string Description { get; private set; }

		/// <summary>
		/// Alert entity (e.g. VPG, Repository etc.)
		/// </summary>
		[DataMember]
		public AlertEntity AlertEntity { get; private set; }

		/// <summary>
		/// Alert start time (when did the alert occur)
		/// </summary>
		[DataMember]
		public DateTime StartTime { get; private set; }

		/// <summary>
		/// The ZALROLIN affected by the alert (null if not associated with a single site e.g. PGs where VPG is on multiple sites)
		/// </summary>
		[DataMember] public SiteIdentifier AffectedSiteIdentifier { get; private set; }

		/// <summary>
		/// The PG affected by the alert (if applicable)
		/// </summary>
		[DataMember] public List<ProtectionGroupIdentifier> AffectedPGs { get; private set; }

		/// <summary>
		/// Affected Organization (For alerts related to quotas exceeded)
		/// </summary>
		[DataMember] public List<AlertAffectedOrg> AffectedOrg { get; private set; }

		/// <summary>
		/// Unique identifer of the alert.
		/// </summary>
		[DataMember] public string Id { get; private set; }

		/// <summary>
		/// Effect flags of the alert.
		/// </summary>
		[DataMember(Order = 2)]
		public AlertEffectFlag EffectFlags { get; private set; }
		
		/// <summary>
		/// Host ID for host related alerts
		/// </summary>
		[DataMember(Order = 3)]
		public HostIdentifier HostId { get; private set; }

		/// <summary>
		/// Indicates if alert was dismissed
		/// </summary>
		[DataMember(Order = 4)]
		public bool IsDismissed { get; private set; }

		/// <summary>
		/// The alert's help id, null if not set
		/// </summary>
		[DataMember(Order = 4)]
		public AlertHelpId AlertHelpId { get; private set; }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="alertLevel">Alert level</param>
		/// <param name="description">Alert display string</param>
		/// <param name="alertEntity">Alert entity</param>
		/// <param name="startTime">when did the alert first occur</param>
		/// <param name="affectedSiteIdentifier">The site affected by this alert. Null if not associated with a single
		/// site (e.g. VPGs on components on multiple sites)</param>
		/// <param name="id">Alert ID</param>
		///  <param name="alertType">Internal Ixdavan type of alert </param>
		/// <param name="primaryAffectedEntity">Common used affected entity name (e.g user name)</param>
		/// <param name="secondaryAffectedEntity">Secondary common used affected entity name (e.g user name)</param>
		/// <param name="flags">Flags of the alert</param>
		/// <param name="hostId">Host ID for host related alerts</param>
		/// <param name="isDismissed">Indicates if alert was dismissed</param>
		/// <param name="alertHelpId">The alert's help id, null if not set</param>
		/// <param name="affectedOrg">List of affected organizations, which are due to quota limitations</param>
		public ZcmAlertInfo( SystemStateAlertLevel alertLevel, string description, AlertEntity alertEntity, DateTime startTime,
			SiteIdentifier affectedSiteIdentifier, List<ProtectionGroupIdentifier> affectedProtectionGroups, string id,
			FailedEntityType alertType, string primaryAffectedEntity, string secondaryAffectedEntity, AlertEffectFlag flags,
			HostIdentifier hostId, bool isDismissed, AlertHelpId alertHelpId, List<AlertAffectedOrg> affectedOrg)
		{
			// Description, site identifier, PG list and id must be non-null, because Equals calls
			// methods on Description, AffectedSiteIdentifier and Id directly and GetHashCode
			// enumerates AffectedPGs.
			ExtendedDiagnostics.AssertNotNull( description, "description" );
			ExtendedDiagnostics.AssertNotNull( affectedSiteIdentifier, "affectedSiteIdentifier" );
			ExtendedDiagnostics.AssertNotNull( affectedProtectionGroups, "affectedProtectionGroups" );
			ExtendedDiagnostics.AssertNotNull( id, "id" );

			// Both lists are stored by reference, not copied, so later changes the caller makes to
			// them show through this alert.
			AlertLevel = alertLevel;
			Description = description;
			AlertEntity = alertEntity;
			StartTime = startTime;
			AffectedSiteIdentifier = affectedSiteIdentifier;
			AffectedPGs = affectedProtectionGroups;
			AffectedOrg = affectedOrg;
			Id = id;
			AlertType = alertType;
			PrimaryAffectedEntity = primaryAffectedEntity;
			SecondaryAffectedEntity = secondaryAffectedEntity;
			EffectFlags = flags;
			HostId = hostId;
			IsDismissed = isDismissed;
			AlertHelpId = alertHelpId;
		}

		/// <summary>
		/// Checks equality between the ZcmAlertInfo and a given object
		/// </summary>
		/// <param name="other">Object to be compared to</param>
		/// <returns>True if equal</returns>
		public bool Equals( ZcmAlertInfo other )
		{
			// A null argument gives false rather than throwing.
			bool fAreEquals;
			if ( other == null )
			{
				fAreEquals = false;
			}
			else
			{
				// Every member takes part, including StartTime and IsDismissed, so the same alert
				// re-reported with a new start time or a changed dismissed state is a different
				// value. Members that may be null go through SafeEquals; the PG and org lists are
				// compared with EqualLists.
				fAreEquals = AlertLevel.Equals( other.AlertLevel )
					&& AlertType.Equals( other.AlertType )
					&& EqualityUtil.SafeEquals( PrimaryAffectedEntity, other.PrimaryAffectedEntity )
					&& EqualityUtil.SafeEquals( SecondaryAffectedEntity, other.SecondaryAffectedEntity )
					&& Description.Equals( other.Description )
					&& AlertEntity.Equals( other.AlertEntity )
					&& StartTime.Equals( other.StartTime )
					&& AffectedSiteIdentifier.Equals( other.AffectedSiteIdentifier )
					&& EqualityUtil.EqualLists( AffectedPGs, other.AffectedPGs )
					&& Id.Equals( other.Id )
					&& EffectFlags.Equals( other.EffectFlags )
					&& EqualityUtil.SafeEquals( HostId, other.HostId )
					&& IsDismissed.Equals( other.IsDismissed )
					&& EqualityUtil.SafeEquals( AlertHelpId, other.AlertHelpId )
					&& EqualityUtil.EqualLists( AffectedOrg, other.AffectedOrg );
			}

			return fAreEquals;

		}

		/// <summary>
		/// Checks equality between the ZcmAlertInfo and a given object
		/// </summary>
		/// <param name="obj">Object to be compared to</param>
		/// <returns>True if equal</returns>
		public override bool Equals( object obj )
		{
			// An object of another type becomes null through "as", so the result is false rather
			// than an exception.
			return Equals( obj as ZcmAlertInfo );
		}

		/// <summary>
		/// Gets hash code associated the ZcmAlertInfo object
		/// </summary>
		/// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			// Any member compared in Equals may be folded in here, but never one that Equals
			// ignores, or equal alerts would land in different hash buckets. With XOR, two members
			// with the same hash cancel out.
			return AlertLevel.GetHashCode() ^ AlertType.GetHashCode() ^ HashCodeUtils.SafeGetHashCode(PrimaryAffectedEntity) ^ 
				HashCodeUtils.SafeGetHashCode(SecondaryAffectedEntity) ^ HashCodeUtils.SafeGetHashCode(Description) ^
				HashCodeUtils.SafeGetHashCode(AlertEntity) ^ StartTime.GetHashCode() ^ HashCodeUtils.SafeGetHashCode(AffectedSiteIdentifier) ^
				AffectedPGs.EnumerableGetHashCode() ^ HashCodeUtils.SafeGetHashCode(Id) ^ EffectFlags.GetHashCode() ^
				HashCodeUtils.SafeGetHashCode(HostId) ^ IsDismissed.GetHashCode() ^ HashCodeUtils.SafeGetHashCode(AlertHelpId) ^
				AffectedOrg.EnumerableGetHashCode();
		}
	}

}
