using System;
using System.Diagnostics.CodeAnalysis;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.Properties;
using ZcmCommon.VisualObject;

namespace ZcmCommon.SystemState.Alerts
{
	/// <summary>
	///  alert for a case where a ZALROLIN appears to have a Ixdavan 4 license string, or for some reason (e.g. re-install of
	///  ZALROLIN or new hardware) a ZALROLIN has been re-installed with an environment ID, butducks in the pool of ZVMs under a different
	///  hardware GUID.
	/// </summary>
	public class ZcmAlertInvalidLicense : ZcmAlert
	{
		public ZcmAlertInvalidLicense( ZalrolinInfo siteInfo )
		{
            // siteInfo must be non-null, because its DisplayName is read here.
            ZalrolinSiteInfo = siteInfo;
		    SiteName = ZalrolinSiteInfo.DisplayName;
			HelpId = AlertHelpId.ZCM0021InvalidLicense.ToString();
		}

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override AlertEntity AlertEntity
		{
			get => AlertEntity.SiteGeneral;
			set { }
		}

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override AlertKey AlertKey => new AlertKey( FailedEntityType.InvalidLicense, ZalrolinSiteInfo.SiteIdentifier );

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override SystemStateAlertLevel AlertLevel => SystemStateAlertLevel.Low;

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override string Description
		{
			get
			{
				// With no arguments the resource is still parsed as a format string, so it must
				// hold no placeholders, and any literal braces must be doubled or formatting
				// throws.
				return string.Format( AlertResources.ZcmAlertInvalidLicense );
			}
			protected set { }
		}

		private string m_siteName;

		/// <summary>
		/// See comment in base class.
		/// </summary>
		public override string SiteName
		{
			get => string.IsNullOrWhiteSpace(m_siteName) ? string.Empty : m_siteName;
			set => m_siteName = value;
		}

		public ZalrolinInfo ZalrolinSiteInfo { get; set; }

		
		public override bool Equals( ZcmAlert other )
		{
			var otherAlert = other as ZcmAlertInvalidLicense;
			// Only the site identifier is compared, so two infos for the same site with a
			// different host or port give equal alerts.
			return otherAlert != null && ZalrolinSiteInfo.SiteIdentifier.Equals( otherAlert.ZalrolinSiteInfo.SiteIdentifier ) ;
		}

	}
}
