using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using ZcmCommon.VisualObject;

namespace ZcmCommon.SystemState.Alerts
{
	/// <summary>
	/// Base of console-level alerts. Each subclass supplies its own typed Equals, and most of them
	/// narrow the comparison to their own concrete type.
	/// </summary>
	public abstract class ZcmAlert : AlertBase<AlertKey>, System.IEquatable<ZcmAlert>
	{
		public abstract bool Equals( ZcmAlert other );

		protected ZcmAlert()
		{

		}

		/// <summary>
		/// Both lists start empty, not null, so the base getters return null only if a caller
		/// assigns null.
		/// </summary>
		private List<AlertAffectedOrg> m_affectedOrgs = new List<AlertAffectedOrg>();
		private List<ProtectionGroupIdentifier> m_affectedPGs = new List<ProtectionGroupIdentifier>();

		public ZalrolinAlertGroup GroupOfInternalZalrolinActiveAlert { get; protected set; }

		/// <summary>
		/// Entity the alert is related to
		/// </summary>
		public virtual AlertEntity AlertEntity { get; set; }

		/// <summary>
		/// Alert help id
		/// </summary>
		public virtual string HelpId { get; set; }

		/// <summary>
		/// The name of the site containing the VM.
		/// </summary>
		public virtual string SiteName { get; set; }

		/// <summary>
		/// Protection groups affected
		/// </summary>
		public virtual List<ProtectionGroupIdentifier> AffectedPGs
		{
			get { return m_affectedPGs; }
			set { m_affectedPGs = value; }
		}

		/// <summary>
		/// Aafected organizations
		/// </summary>
		public virtual List<AlertAffectedOrg> AffectedOrgs
		{
			get { return m_affectedOrgs; }
			set { m_affectedOrgs = value; }
		}
	}

	/// <summary>
	/// Alert wrapping a group of alerts reported by a ZALROLIN
	/// </summary>
	public class ZcmAlertContainerOfZalrolinAlerts : ZcmAlert
	{
		public ZcmAlertContainerOfZalrolinAlerts( ZalrolinAlertGroup zalrolinAlertGroup )
		{
			// AlertKey, Description, HelpId and AlertEntity read the group without a null check,
			// so they need a non-null group. AlertLevel, AffectedPGs, AffectedOrgs and SiteName
			// fall back to Low, empty lists and an empty string.
			GroupOfInternalZalrolinActiveAlert = zalrolinAlertGroup;
		}

		# region override
		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override AlertKey AlertKey => GroupOfInternalZalrolinActiveAlert.Key;

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override SystemStateAlertLevel AlertLevel => GroupOfInternalZalrolinActiveAlert == null ? SystemStateAlertLevel.Low : GroupOfInternalZalrolinActiveAlert.AlertLevel;

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override string Description
		{
			get => GroupOfInternalZalrolinActiveAlert.Description;
			// Assignments are ignored; the text always comes from the first component of the
			// group.
			protected set { }
		}

		/// <summary>
		/// See comment in base class.
		/// </summary>
		[DataMember]
		public override List<ProtectionGroupIdentifier> AffectedPGs => GroupOfInternalZalrolinActiveAlert == null ? new List<ProtectionGroupIdentifier>() : GroupOfInternalZalrolinActiveAlert.AffectedPgs;

		[DataMember]
		public override List<AlertAffectedOrg> AffectedOrgs => GroupOfInternalZalrolinActiveAlert == null ? new List<AlertAffectedOrg>() : GroupOfInternalZalrolinActiveAlert.AffectedOrgs;


		/// <summary>
		/// Compares objects of the same type and determines whether they are the same.
		/// </summary>
		/// <param name="obj">
		/// The object to compare to the current instance.
		/// </param>
		/// <returns>
		/// true if the specified object is equal to the current instance; 
		/// otherwise, false.
		/// </returns>
		public sealed override bool Equals( object obj )
		{
			// Matches only another container; any other type, including other ZcmAlert subclasses,
			// compares unequal.
			return Equals( obj as ZcmAlertContainerOfZalrolinAlerts );
		}

		/// <summary>
		/// Compares objects of the same type and determines whether they are the same.
		/// </summary>
		/// <param name="other">
		/// Obj was to compare to the current instance.
		/// </param>
		/// <returns>
		/// true if the specified object is equal to the current instance; 
		/// otherwise, false.
		/// </returns>
		public override bool Equals( ZcmAlert other )
		{
			return Equals( other as ZcmAlertContainerOfZalrolinAlerts );
		}

		/// <summary>
		/// Return hash code.
		/// </summary>
		/// <returns>
		/// Hash code value.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode() * 397 ^ HashCodeUtils.SafeGetHashCode( GroupOfInternalZalrolinActiveAlert );
		}

		#endregion
		private bool Equals( ZcmAlertContainerOfZalrolinAlerts other )
		{
			if ( other == null )
			{
				return false;
			}

			// Group equality ignores the order of the components, so the same alerts reported in a
			// different order still match.
			return GroupOfInternalZalrolinActiveAlert.Equals( other.GroupOfInternalZalrolinActiveAlert );
		}

		/// <summary>
		/// An empty string, not null, when there is no group.
		/// </summary>
		public override string SiteName => GroupOfInternalZalrolinActiveAlert == null ? string.Empty : GroupOfInternalZalrolinActiveAlert.OwningSiteName;

		public override string HelpId => GroupOfInternalZalrolinActiveAlert.AlertHelpIdStr;

		public override AlertEntity AlertEntity => GroupOfInternalZalrolinActiveAlert.AlertEntity;
	}

	/// <summary>
	/// Alert for a ZALROLIN that is disconnected
	/// </summary>
	public class ZcmAlertDisconnectedZalrolin : ZcmAlert
	{
		public ZcmAlertDisconnectedZalrolin( ZalrolinInfo siteInfo )
		{
			// siteInfo must be non-null, because its DisplayName is read here.
			ZalrolinSiteInfo = siteInfo;
			SiteName = ZalrolinSiteInfo.DisplayName;
			HelpId = AlertHelpId.ZCM0020DisconnectedZalrolin.ToString();
		}

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override AlertEntity AlertEntity
		{
			// Assignments are ignored; this alert always reports SiteGeneral.
			get => AlertEntity.SiteGeneral;
			set { }
		}

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override AlertKey AlertKey => new AlertKey( FailedEntityType.DisconnectedZalrolin, ZalrolinSiteInfo.SiteIdentifier );

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override SystemStateAlertLevel AlertLevel => SystemStateAlertLevel.Low;

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override string Description
		{
			// The resource takes host name as {0} and port as {1}.
			get => string.Format( Ixdavan.Zalrolin.Common.Properties.AlertResources.ZcmAlertDisconnectedZalrolin, ZalrolinSiteInfo.HostName, ZalrolinSiteInfo.Port );
			protected set { }
		}

		private string m_siteName;

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override string SiteName
		{
			// Null or whitespace-only names read back as an empty string.
			get => string.IsNullOrWhiteSpace(m_siteName) ? string.Empty : m_siteName;
			set => m_siteName = value;
		}

		public ZalrolinInfo ZalrolinSiteInfo { get; set; }

		public override bool Equals( ZcmAlert other )
		{
			var otherZalrolinDisconnectedAlert = other as ZcmAlertDisconnectedZalrolin;
			// Compares the whole ZalrolinInfo, while the key uses only its SiteIdentifier.
			return otherZalrolinDisconnectedAlert != null && ZalrolinSiteInfo.Equals( otherZalrolinDisconnectedAlert.ZalrolinSiteInfo );
		}
	}
}
