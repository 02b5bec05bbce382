// Stands in for the Virtual Manager's log collector service: offers its sites, hosts, VPGs and alerts, runs one
// collection at a time that writes one file per poll of its progress (the site's own log, each VRA, ESX host,
// vCenter and cloud director asked for, and the stand-in's record of the calls it answered), then zips them and
// signs the package with its SHA-256.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Managers.Support.LogCollector;

namespace Stubs.VirtualManager
{
    public sealed class LogCollectorService : ILogCollector
    {
        private readonly VirtualManagerData m_data;
        private readonly string m_workDirectory;
        private readonly string m_callsLog;
        private readonly object m_lock = new object();
        private readonly Dictionary<LogCollectionIdentifier, Collection> m_collections = new Dictionary<LogCollectionIdentifier, Collection>();

        public LogCollectorService(VirtualManagerData data, string workDirectory, string callsLog)
        {
            m_data = data;
            m_workDirectory = workDirectory;
            m_callsLog = callsLog;
        }

        public IEnumerable<Collection> Collections
        {
            get
            {
                lock (m_lock)
                {
                    return m_collections.Values.ToList();
                }
            }
        }

        public List<LogCollectionSiteInfo> GetPotentialLogCollectionTargets(int numberOfHoursToCollect)
        {
            return m_data.Sites.Select(site => new LogCollectionSiteInfo(site.Id, site.Name, site.IsAvailable, site.IsLocal, site.IsPublicCloud, 0,
                site.Hosts.Select(host => new LogCollectionHostInfo(host.Id, host.Name, site.Id, host.HasVra)).ToList())).ToList();
        }

        public List<LogCollectionProtectionGroupInfo> GetPotentialProtectionGroupsForLogCollection()
        {
            return m_data.Vpgs.Select(vpg => new LogCollectionProtectionGroupInfo(vpg.Id, vpg.Name, vpg.SourceSite, vpg.TargetSite)).ToList();
        }

        public List<ZalrolinAlert> GetPotentialAlertsForLogCollection()
        {
            return m_data.Alerts.Select(alert => new ZalrolinAlert(
                (SystemStateAlertLevel)Enum.Parse(typeof(SystemStateAlertLevel), alert.Level),
                (AlertEntity)Enum.Parse(typeof(AlertEntity), alert.Entity),
                alert.Vpgs.Select(name => m_data.Vpgs.Single(vpg => vpg.Name == name).Id).ToList(),
                alert.Description)).ToList();
        }

        public bool IsCollectionCurrentlyRunning(List<SiteIdentifier> sitesToCollectFrom)
        {
            lock (m_lock)
            {
                return m_collections.Values.Any(collection => collection.Status == LogCollectionStatus.Running);
            }
        }

        public void ForceAbortRunningCollection()
        {
            lock (m_lock)
            {
                foreach (var collection in m_collections.Values.Where(c => c.Status == LogCollectionStatus.Running))
                {
                    collection.Status = LogCollectionStatus.Failed;
                    collection.FailureMessage = "Aborted";
                }
            }
        }

        public LogCollectionIdentifier CollectsystemLogs(LogCollectionRequest logCollectionRequest, LogCollectorGuiUserChoices userChoices)
        {
            lock (m_lock)
            {
                if (IsCollectionCurrentlyRunning(logCollectionRequest.SitesToCollectFrom))
                {
                    throw new LogCollectorBusyException("A log collection is already running");
                }

                var id = new LogCollectionIdentifier(Guid.NewGuid());
                var collection = new Collection(id, logCollectionRequest, Directory.CreateDirectory(Path.Combine(m_workDirectory, id.CollectionGuid.ToString())).FullName);
                DateTime from = logCollectionRequest.UtcDateTo - logCollectionRequest.CollectSystemLogsTimeWindow;
                string window = $"Logs from {from:u} to {logCollectionRequest.UtcDateTo:u}, case {userChoices?.CaseNumber}, for {userChoices?.Organization}";
                foreach (var site in logCollectionRequest.SitesToCollectFrom.Select(m_data.Site).Where(site => site != null))
                {
                    Add(collection, site.Name + "/zalrolin.log", $"{window}{Environment.NewLine}Site {site.Name} ({site.Id.SiteGuid}), hosts {string.Join(", ", site.Hosts.Select(h => h.Name))}");
                    AddHosts(collection, site, logCollectionRequest.VraList, "vra", window);
                    AddHosts(collection, site, logCollectionRequest.EsxHosts, "esx", window);
                    if (logCollectionRequest.IncludeVcenterLogs)
                    {
                        Add(collection, site.Name + "/vcenter.log", $"{window}{Environment.NewLine}vCenter events of the last {logCollectionRequest.VCenterEventsTimeframe.TotalHours} hours");
                    }
                    if (logCollectionRequest.VCDLogResuests.ContainsKey(site.Id))
                    {
                        Add(collection, site.Name + "/vcd.log", $"{window}{Environment.NewLine}{logCollectionRequest.VCDLogResuests[site.Id]}");
                    }
                }
                collection.Total = collection.Pending.Count + 1;
                m_collections.Add(id, collection);
                return id;
            }
        }

        public LogCollectionProgressResult GetLogCollectionProgress(LogCollectionIdentifier logCollectionIdentifier)
        {
            lock (m_lock)
            {
                var collection = m_collections[logCollectionIdentifier];
                string statusString = null;
                if (collection.Status == LogCollectionStatus.Running)
                {
                    statusString = CollectNext(collection);
                }
                int done = collection.Total - collection.Pending.Count - (collection.Status == LogCollectionStatus.Running ? 1 : 0);
                return new LogCollectionProgressResult(collection.Status, done * 100 / collection.Total, statusString, collection.FailureMessage);
            }
        }

        public string GetCollectionReport(LogCollectionIdentifier logCollectionIdentifier)
        {
            lock (m_lock)
            {
                return m_collections[logCollectionIdentifier].Report;
            }
        }

        public Stream DownloadLogPackage(LogCollectionIdentifier logCollectionIdentifier)
        {
            lock (m_lock)
            {
                Collection collection;
                if (!m_collections.TryGetValue(logCollectionIdentifier, out collection) || collection.Package == null)
                {
                    throw new InvalidOperationException("No package for " + logCollectionIdentifier);
                }
                return File.OpenRead(collection.Package);
            }
        }

        public string GetCollectionSignature(LogCollectionIdentifier logCollectionIdentifier)
        {
            lock (m_lock)
            {
                return m_collections[logCollectionIdentifier].Signature;
            }
        }

        public LogCollectionVersionInfo GetVersionInfo()
        {
            return new LogCollectionVersionInfo();
        }

        public LogCollectionSelectionHint AutoSelectFromAlertList(List<ZalrolinAlert> alerts)
        {
            return AutoSelectFromVpgList(alerts.SelectMany(alert => alert.AffectedPGs).Distinct().ToList());
        }

        public LogCollectionSelectionHint AutoSelectFromVpgList(List<ProtectionGroupIdentifier> protectionGroups)
        {
            var vpgs = m_data.Vpgs.Where(vpg => protectionGroups.Contains(vpg.Id)).ToList();
            var sites = vpgs.SelectMany(vpg => new[] { m_data.Site(vpg.SourceSite).Id, m_data.Site(vpg.TargetSite).Id }).Distinct().ToList();
            var vras = vpgs.SelectMany(vpg => vpg.Hosts)
                .Select(name => m_data.Sites.SelectMany(site => site.Hosts).Single(host => host.Name == name))
                .GroupBy(host => host.Site.Id)
                .ToDictionary(group => group.Key, group => group.Select(host => host.Id).Distinct().ToList());
            return new LogCollectionSelectionHint(sites, vras, protectionGroups);
        }

        public string GetSitesLogFreeSpaceValidationInfo(List<SiteIdentifier> sitesToCollectFrom, int desireSizeInMB)
        {
            var fullSites = sitesToCollectFrom.Select(m_data.Site).Where(site => site != null && site.FreeSpaceMB < desireSizeInMB).ToList();
            return fullSites.Any()
                ? $"Not enough disk space to perform log collection on: {string.Join(", ", fullSites.Select(site => $"{site.Name} ({site.FreeSpaceMB}MB free, {desireSizeInMB}MB needed)"))}"
                : string.Empty;
        }

        public Dictionary<SiteIdentifier, List<string>> GetMissingZalrolinLogsInTimeFramePerSite(LogCollectionRequest logCollectionRequest, LogCollectorGuiUserChoices userChoices)
        {
            DateTime from = logCollectionRequest.UtcDateTo - logCollectionRequest.CollectSystemLogsTimeWindow;
            return logCollectionRequest.VraList
                .ToDictionary(vras => vras.Key, vras => vras.Value.Select(m_data.Host).Where(host => host != null && host.LogsSince > from).Select(host => host.Name).ToList())
                .Where(missing => missing.Value.Any())
                .ToDictionary(missing => missing.Key, missing => missing.Value);
        }

        public string GetSiteNameBySiteIdentifier(SiteIdentifier siteIdentifier)
        {
            return m_data.Site(siteIdentifier)?.Name;
        }

        private static void Add(Collection collection, string file, string content)
        {
            collection.Pending.Enqueue(new KeyValuePair<string, string>(file, content));
        }

        private void AddHosts(Collection collection, VirtualManagerData.SiteData site, Dictionary<SiteIdentifier, List<HostIdentifier>> hostsPerSite, string kind, string window)
        {
            List<HostIdentifier> hosts;
            if (hostsPerSite == null || !hostsPerSite.TryGetValue(site.Id, out hosts))
            {
                return;
            }
            foreach (var host in hosts.Select(m_data.Host).Where(host => host != null))
            {
                Add(collection, $"{site.Name}/{kind}-{host.Name}.log", $"{window}{Environment.NewLine}{kind} {host.Name} logs since {host.LogsSince:u}");
            }
        }

        private string CollectNext(Collection collection)
        {
            if (collection.Pending.Count > 0)
            {
                var next = collection.Pending.Dequeue();
                string file = Path.Combine(collection.Directory, next.Key);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, next.Value);
                return "Collected " + next.Key;
            }

            File.Copy(m_callsLog, Path.Combine(collection.Directory, "calls.log"));
            collection.Package = collection.Directory + ".zip";
            ZipFile.CreateFromDirectory(collection.Directory, collection.Package);
            using (var sha = SHA256.Create())
            using (var package = File.OpenRead(collection.Package))
            {
                collection.Signature = string.Concat(sha.ComputeHash(package).Select(b => b.ToString("x2")));
            }
            collection.Report = $"Collected {collection.Total} files from {collection.Request.SitesToCollectFrom.Count} sites";
            collection.Status = LogCollectionStatus.Succeeded;
            return "Packaged";
        }
    }
}
