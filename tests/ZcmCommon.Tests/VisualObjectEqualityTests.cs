using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Common.Alerts;
using Ixdavan.Common.RolesAndPermissions;
using Ixdavan.Zalrolin.Common.Org;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.ServiceProfiles;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCD.Identifiers;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationSettings;
using Ixdavan.Zalrolin.Common.Zcm;
using Ixdavan.Zalrolin.Zcm.Interfaces;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;
using ZcmCommon.SystemState;
using ZcmCommon.VisualObject;
using Xunit;

namespace ZcmCommon.Tests
{
    public class VisualObjectEqualityTests
    {
        private static readonly IxdavanOrganizationIdentifier s_orgA = new IxdavanOrganizationIdentifier(Guid.NewGuid());
        private static readonly IxdavanOrganizationIdentifier s_orgB = new IxdavanOrganizationIdentifier(Guid.NewGuid());
        private static readonly ServiceProfileIdentifier s_profile = new ServiceProfileIdentifier(Guid.NewGuid());
        private static readonly DatastoreIdentifier s_datastore = new DatastoreIdentifier(new ServerIdentifier(Guid.NewGuid()), "datastore-12");
        private static readonly VCDVirtualDatacenterIdentifier s_vdc = new VCDVirtualDatacenterIdentifier(Guid.NewGuid());
        private static readonly VPGListItemDTO s_vpg1 = new VPGListItemDTO(new ProtectionGroupIdentifier(Guid.NewGuid()), "vpg1");
        private static readonly VPGListItemDTO s_vpg2 = new VPGListItemDTO(new ProtectionGroupIdentifier(Guid.NewGuid()), "vpg2");
        private static readonly DateTime s_start = new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc);

        public static IEnumerable<object[]> EqualPairs()
        {
            yield return new object[] { Profile(s_orgA, s_orgB), Profile(s_orgB, s_orgA) };
            yield return new object[] { Sites.Info(accessCode: "one", publicCloudType: PublicCloudType.Azure), Sites.Info(accessCode: "two") };
            yield return new object[] { Sites.Info(guiPort: 9669, accessCode: null), Sites.Info(guiPort: 443, accessCode: null) };
            yield return new object[] { Datastore(ResourceConfiguration.UnconfiguredMaskedName, "ds1"), Datastore("ds1", "ds1") };
            yield return new object[] { new IxdavanOrganizationPermissionsVisualObject(true, null, false, true, null, false, true, "ann", "secret"),
                new IxdavanOrganizationPermissionsVisualObject(true, null, false, true, null, false, true) };
            yield return new object[] { AlertInfo(s_orgA), AlertInfo(s_orgA) };
        }

        public static IEnumerable<object[]> UnequalPairs()
        {
            yield return new object[] { Profile(s_orgA), Profile(s_orgA, s_orgB) };
            yield return new object[] { Sites.Info(guiPort: 9669), Sites.Info(guiPort: 443) };
            yield return new object[] { Datastore("masked", "ds1"), Datastore("ds1", "ds1") };
            yield return new object[] { new IxdavanOrganizationPermissionsVisualObject(null, null, null, null, null, null, null),
                new IxdavanOrganizationPermissionsVisualObject(false, null, null, null, null, null, null) };
            yield return new object[] { VirtualDatacenter(new VCDOrganizationIdentifier(Guid.NewGuid())), VirtualDatacenter(null) };
            yield return new object[] { VpgList(s_vpg1, s_vpg2), VpgList(s_vpg2, s_vpg1) };
            yield return new object[] { AlertInfo(s_orgA), AlertInfo(s_orgB) };
        }

        [Theory]
        [MemberData(nameof(EqualPairs))]
        public void EqualObjectsHashAlike(object first, object second)
        {
            Assert.Equal(first, second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
        }

        [Theory]
        [MemberData(nameof(UnequalPairs))]
        public void ObjectsDifferingInACompareMemberAreUnequal(object first, object second)
        {
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void ProfileGivesItsBackupSchedule()
        {
            var backupInfo = Profile(s_orgA).ConvertToServiceProfileBackupInfo();

            Assert.Equal(ZcmRestorePointRangeType.TwelveHours, backupInfo.RestorePointRange);
            Assert.Equal(ZcmSchedulePeriodType.Weekly, backupInfo.SchedulePeriodType);
            Assert.Equal(DayOfWeek.Friday, backupInfo.DayOfWeek);
        }

        private static ServiceProfileVisualObject Profile(params IxdavanOrganizationIdentifier[] zorgs)
        {
            return new ServiceProfileVisualObject(s_profile, "Gold", new ZcmRpoItemVisualObject(300, "5 minutes"), new ZcmHistoryItemVisualObject(240, "4 hours"),
                new ZcmMaxJournalSizeItemVisualObject(50, "50%"), new ZcmTestIntervalItemVisualObject(43200, "30 days"), "gold profile",
                new ZcmJournalWarningThresholdItemVisualObject(40, "40%"),
                new ZcmRetentionPolicyVisualObject(ZcmServiceProfileRetentionPolicyEnum.Extended, "Extended"),
                new ZcmRestorePointRangeVisualObject(ZcmRestorePointRangeType.TwelveHours, "12 hours"),
                new ZcmSchedulePeriodTypeVisualObject(ZcmSchedulePeriodType.Weekly, "Weekly"),
                new ZcmScheduleDayOfWeekVisualObject(DayOfWeek.Friday, "Friday"), null, new List<IxdavanOrganizationIdentifier>(zorgs),
                new ZcmMaxScratchSizeItemVisualObject(30, "30%"), new ZcmScratchWarningThresholdItemVisualObject(20, "20%"));
        }

        private static IxdavanOrganizationCloudResourceVisualObject Datastore(string maskedName, string resourceName)
        {
            return new IxdavanOrganizationCloudResourceVisualObject(s_datastore, maskedName, resourceName, Sites.Site, CloudSiteType.VCenter, "cloud", 10, 500);
        }

        private static IxdavanOrganizationCloudResourceVisualObject VirtualDatacenter(VCDOrganizationIdentifier organization)
        {
            return organization == null
                ? new IxdavanOrganizationCloudResourceVisualObject(s_vdc, "vdc", "vdc", Sites.Site, CloudSiteType.VCD, "cloud", 10, 500, "org1")
                : new IxdavanOrganizationCloudResourceVisualObject(s_vdc, organization, "vdc", "vdc", Sites.Site, CloudSiteType.VCD, "cloud", 10, 500, "org1");
        }

        private static ZcmVPGListScreenVisualObject VpgList(params VPGListItemDTO[] vpgs)
        {
            return new ZcmVPGListScreenVisualObject(vpgs.Select(vpg => new ZcmVPGListScreenItem(vpg, "zvm1.local", 9669, new SessionIdentifier(Guid.Empty))).ToList());
        }

        private static ZcmAlertInfo AlertInfo(IxdavanOrganizationIdentifier org)
        {
            return new ZcmAlertInfo(SystemStateAlertLevel.High, "quota exceeded", AlertEntity.SiteGeneral, s_start, Sites.Site,
                new List<ProtectionGroupIdentifier>(), "alert-1", FailedEntityType.InvalidLicense, "ann", null, AlertEffectFlag.None, null, false,
                AlertHelpId.ZCM0021InvalidLicense, new List<AlertAffectedOrg> { new AlertAffectedOrg(org, "Org") });
        }
    }
}
