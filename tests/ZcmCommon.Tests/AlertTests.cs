using System;
using System.Collections.Generic;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Zcm.Interfaces;
using ZcmCommon.SystemState.Alerts;
using Xunit;

namespace ZcmCommon.Tests
{
    public class AlertTests
    {
        private static readonly ProtectionGroupIdentifier s_pgA = new ProtectionGroupIdentifier(Guid.NewGuid());
        private static readonly ProtectionGroupIdentifier s_pgB = new ProtectionGroupIdentifier(Guid.NewGuid());
        private static readonly AlertKey s_zalrolinKey = new AlertKey(FailedEntityType.InvalidLicense, Sites.Site);

        public static IEnumerable<object[]> Alerts()
        {
            yield return new object[] { new ZcmAlertDisconnectedZalrolin(Sites.Info()), FailedEntityType.DisconnectedZalrolin, SystemStateAlertLevel.Low,
                "The ZCM cannot connect to the ZALROLIN at zvm1.local:9071.", "ZCM0020DisconnectedZalrolin", "Site A" };
            yield return new object[] { new ZcmAlertInvalidLicense(Sites.Info()), FailedEntityType.InvalidLicense, SystemStateAlertLevel.Low,
                "The ZALROLIN license is not valid for this ZCM, or the ZALROLIN was re-installed and now reports under a different hardware ID.",
                "ZCM0021InvalidLicense", "Site A" };
            yield return new object[] { new ZcmInvalidAccessCodeAlert(Sites.Info()), FailedEntityType.DisconnectedZalrolin, SystemStateAlertLevel.Low,
                "The ZALROLIN at zvm1.local:9071 rejected the ZCM access code.", "ZCM0022InvalidAccessCode", "Site A" };
            yield return new object[] { new ZalrolinConnectedToAnotherZcmAlert(Sites.Info()), FailedEntityType.DisconnectedZalrolin, SystemStateAlertLevel.Low,
                "The ZALROLIN Site A at zvm1.local:9071 is connected to another ZCM.", "ZCM0004", "Site A" };
            yield return new object[] { new ZcmAlertContainerOfZalrolinAlerts(new ZalrolinAlertGroup(new[] { Component(SystemStateAlertLevel.High, "first", s_pgA, s_pgB),
                Component(SystemStateAlertLevel.Low, "second", s_pgB) }, "Site B")), FailedEntityType.InvalidLicense, SystemStateAlertLevel.High, "first",
                "ZCM0021InvalidLicense", "Site B" };
        }

        [Theory]
        [MemberData(nameof(Alerts))]
        public void EachAlertBuildsItsKeyLevelAndDescription(ZcmAlert alert, FailedEntityType failedEntityType, SystemStateAlertLevel level,
            string description, string helpId, string siteName)
        {
            Assert.Equal(new AlertKey(failedEntityType, Sites.Site), alert.AlertKey);
            Assert.Equal(level, alert.AlertLevel);
            Assert.Equal(description, alert.Description);
            Assert.Equal(helpId, alert.HelpId);
            Assert.Equal(AlertEntity.SiteGeneral, alert.AlertEntity);
            Assert.Equal(siteName, alert.SiteName);
        }

        [Fact]
        public void ContainerMergesTheAffectedGroupsOfItsAlerts()
        {
            var alert = new ZcmAlertContainerOfZalrolinAlerts(new ZalrolinAlertGroup(new[] { Component(SystemStateAlertLevel.High, "first", s_pgA, s_pgB),
                Component(SystemStateAlertLevel.Low, "second", s_pgB) }, "Site B"));

            Assert.Equal(new[] { s_pgA, s_pgB }, alert.AffectedPGs);
        }

        public static IEnumerable<object[]> Pairs()
        {
            yield return new object[] { new ZcmAlertInvalidLicense(Sites.Info()), new ZcmAlertInvalidLicense(Sites.Info("zvm2.local", 9081)), true };
            yield return new object[] { new ZcmAlertDisconnectedZalrolin(Sites.Info()), new ZcmAlertDisconnectedZalrolin(Sites.Info()), true };
            yield return new object[] { new ZcmAlertDisconnectedZalrolin(Sites.Info()), new ZcmAlertDisconnectedZalrolin(Sites.Info("zvm2.local")), false };
            yield return new object[] { new ZcmInvalidAccessCodeAlert(Sites.Info()), new ZcmAlertDisconnectedZalrolin(Sites.Info()), false };
            yield return new object[] { Container(Component(SystemStateAlertLevel.High, "first", s_pgA), Component(SystemStateAlertLevel.Low, "second", s_pgB)),
                Container(Component(SystemStateAlertLevel.Low, "second", s_pgB), Component(SystemStateAlertLevel.High, "first", s_pgA)), true };
        }

        [Theory]
        [MemberData(nameof(Pairs))]
        public void AlertsCompareAsTheirCodeSays(ZcmAlert first, ZcmAlert second, bool equal)
        {
            var comparer = EqualityComparer<ZcmAlert>.Default;

            Assert.Equal(equal, comparer.Equals(first, second));
            if (equal)
            {
                Assert.Equal(comparer.GetHashCode(first), comparer.GetHashCode(second));
            }
        }

        private static ZcmAlertContainerOfZalrolinAlerts Container(params AlertGroupComponent[] components)
        {
            return new ZcmAlertContainerOfZalrolinAlerts(new ZalrolinAlertGroup(components, "Site B"));
        }

        private static AlertGroupComponent Component(SystemStateAlertLevel level, string description, params ProtectionGroupIdentifier[] pgs)
        {
            return new AlertGroupComponent(Sites.Site, new ZalrolinAlertDTO(s_zalrolinKey, level, description, AlertEntity.SiteGeneral,
                AlertHelpId.ZCM0021InvalidLicense, new List<ProtectionGroupIdentifier>(pgs), new List<AlertAffectedOrg>()));
        }
    }
}
