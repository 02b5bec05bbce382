using System;
using Ixdavan.Common.Alerts;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.Properties;
using ZcmCommon.VisualObject;
using Ixdavan.Zalrolin.Zcm.Interfaces;

namespace ZcmCommon.SystemState.Alerts
{
    /// <summary>
    /// Console alert for a site that rejected the access code; it uses help id ZCM0022.
    /// </summary>
    public class ZcmInvalidAccessCodeAlert : ZcmAlert
    {
        public ZcmInvalidAccessCodeAlert( ZalrolinInfo siteInfo )
        {
            // siteInfo must be non-null, because its DisplayName is read here.
            ZalrolinSiteInfo = siteInfo;
            SiteName = ZalrolinSiteInfo.DisplayName;
            HelpId = AlertHelpId.ZCM0022InvalidAccessCode.ToString();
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
            get => string.Format( AlertResources.ZcmInvalidAccessCodeAlert, ZalrolinSiteInfo.HostName, ZalrolinSiteInfo.Port );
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
            var otherAlert = other as ZcmInvalidAccessCodeAlert;
            // Needs the same concrete type and an equal ZalrolinInfo, so this alert never equals one of
            // the other site alerts.
            return otherAlert != null && ZalrolinSiteInfo.Equals( otherAlert.ZalrolinSiteInfo );
        }
    }
}
