// The Virtual Manager stand-in's own state, read from virtual-manager.json: its sites with their hosts, VPGs,
// alerts and licence key. Identifiers are made when the file is read.
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Newtonsoft.Json;

namespace Stubs.VirtualManager
{
    public sealed class VirtualManagerData
    {
        public string LicenseKey { get; set; }
        public List<SiteData> Sites { get; set; } = new List<SiteData>();
        public List<VpgData> Vpgs { get; set; } = new List<VpgData>();
        public List<AlertData> Alerts { get; set; } = new List<AlertData>();

        public static VirtualManagerData Parse(string json)
        {
            var data = JsonConvert.DeserializeObject<VirtualManagerData>(json);
            foreach (var site in data.Sites)
            {
                site.Id = new SiteIdentifier(Guid.NewGuid());
                var server = new ServerIdentifier(Guid.NewGuid());
                foreach (var host in site.Hosts)
                {
                    host.Id = new HostIdentifier(server, "host-" + host.Name);
                    host.Site = site;
                    host.LogsSince = DateTime.UtcNow.AddHours(-host.LogsSinceHoursAgo);
                }
            }
            foreach (var vpg in data.Vpgs)
            {
                vpg.Id = new ProtectionGroupIdentifier(Guid.NewGuid());
            }
            return data;
        }

        public SiteData Site(string name)
        {
            return Sites.Single(site => site.Name == name);
        }

        public SiteData Site(SiteIdentifier id)
        {
            return Sites.FirstOrDefault(site => site.Id.Equals(id));
        }

        public HostData Host(HostIdentifier id)
        {
            return Sites.SelectMany(site => site.Hosts).FirstOrDefault(host => host.Id.Equals(id));
        }

        public sealed class SiteData
        {
            public string Name { get; set; }
            public bool IsLocal { get; set; }
            public bool IsAvailable { get; set; }
            public bool IsPublicCloud { get; set; }
            public long FreeSpaceMB { get; set; }
            public List<HostData> Hosts { get; set; } = new List<HostData>();
            [JsonIgnore] public SiteIdentifier Id { get; set; }
        }

        public sealed class HostData
        {
            public string Name { get; set; }
            public bool HasVra { get; set; }
            public int LogsSinceHoursAgo { get; set; }
            [JsonIgnore] public HostIdentifier Id { get; set; }
            [JsonIgnore] public SiteData Site { get; set; }
            [JsonIgnore] public DateTime LogsSince { get; set; }
        }

        public sealed class VpgData
        {
            public string Name { get; set; }
            public string SourceSite { get; set; }
            public string TargetSite { get; set; }
            public List<string> Hosts { get; set; } = new List<string>();
            [JsonIgnore] public ProtectionGroupIdentifier Id { get; set; }
        }

        public sealed class AlertData
        {
            public string Level { get; set; }
            public string Entity { get; set; }
            public string Description { get; set; }
            public List<string> Vpgs { get; set; } = new List<string>();
        }
    }
}
