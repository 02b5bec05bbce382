using System.Collections.Generic;
using System.IO;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;

namespace Ixdavan.Zalrolin.Managers.Support.LogCollector
{
    /// <summary>
    /// The Virtual Manager's log collection service: what can be collected, one collection at a time
    /// on the server, and its signed package.
    /// </summary>
    public interface ILogCollector
    {
        List<LogCollectionSiteInfo> GetPotentialLogCollectionTargets(int numberOfHoursToCollect);
        List<LogCollectionProtectionGroupInfo> GetPotentialProtectionGroupsForLogCollection();
        List<ZalrolinAlert> GetPotentialAlertsForLogCollection();
        bool IsCollectionCurrentlyRunning(List<SiteIdentifier> sitesToCollectFrom);
        void ForceAbortRunningCollection();
        LogCollectionIdentifier CollectsystemLogs(LogCollectionRequest logCollectionRequest, LogCollectorGuiUserChoices userChoices);
        LogCollectionProgressResult GetLogCollectionProgress(LogCollectionIdentifier logCollectionIdentifier);
        string GetCollectionReport(LogCollectionIdentifier logCollectionIdentifier);
        Stream DownloadLogPackage(LogCollectionIdentifier logCollectionIdentifier);
        string GetCollectionSignature(LogCollectionIdentifier logCollectionIdentifier);
        LogCollectionVersionInfo GetVersionInfo();
        LogCollectionSelectionHint AutoSelectFromAlertList(List<ZalrolinAlert> alerts);
        LogCollectionSelectionHint AutoSelectFromVpgList(List<ProtectionGroupIdentifier> protectionGroups);
        string GetSitesLogFreeSpaceValidationInfo(List<SiteIdentifier> sitesToCollectFrom, int desireSizeInMB);
        Dictionary<SiteIdentifier, List<string>> GetMissingZalrolinLogsInTimeFramePerSite(LogCollectionRequest logCollectionRequest, LogCollectorGuiUserChoices userChoices);
        string GetSiteNameBySiteIdentifier(SiteIdentifier siteIdentifier);
    }
}
