using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using System;
using Ixdavan.Zalrolin.Common.Properties;
using ZcmCommon.VisualObject;

namespace ZcmCommon.SystemState.Alerts
{
    /// <summary>
    /// Alert for a ZALROLIN that is connected to another ZCM
    /// </summary>
    public class ZalrolinConnectedToAnotherZcmAlert : ZcmAlert
    {
        public ZalrolinConnectedToAnotherZcmAlert( ZalrolinInfo siteInfo )
        {
            ZalrolinSiteInfo = siteInfo;
            SiteName = ZalrolinSiteInfo.DisplayName;
            // Given as a literal string rather than an AlertHelpId member.
            HelpId = "ZCM0004";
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
            // The resource takes display name as {0}, host as {1} and port as {2}.
            get => string.Format( AlertResources.ZalrolinConnectedToAnotherZcmAlert, ZalrolinSiteInfo.DisplayName, ZalrolinSiteInfo.HostName, ZalrolinSiteInfo.Port );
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
            var otherAlert = other as ZalrolinConnectedToAnotherZcmAlert;
            // Needs the same concrete type and an equal ZalrolinInfo.
            return otherAlert != null && ZalrolinSiteInfo.Equals( otherAlert.ZalrolinSiteInfo );
        }
    }
}
