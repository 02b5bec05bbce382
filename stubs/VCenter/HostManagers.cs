// Stands in for vCenter: the managers in a host's configManager (network, service, firewall,
// vMotion, auto-start...), whose state is the host's own configuration.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal static class HostManagers
    {
        /// <summary>
        /// Manager type and property, then the member of the host's config that it shows.
        /// </summary>
        private static readonly Dictionary<string, string> s_views = new Dictionary<string, string>
        {
            { "HostNetworkSystem.networkInfo", "network" },
            { "HostServiceSystem.serviceInfo", "service" },
            { "HostFirewallSystem.firewallInfo", "firewall" },
            { "HostAutoStartManager.config", "autoStart" }
        };

        public static ManagedObject Host(Inventory inventory, ManagedObject manager)
        {
            var host = inventory.OfType("HostSystem").FirstOrDefault(h => h.Get("configManager")?.Elements().Any(e => e.Value == manager.Id) == true);
            if (host == null)
            {
                throw VimFault.NotFound(manager.Type, manager.Id);
            }
            return host;
        }

        /// <summary>
        /// A manager's property as the host's config holds it; null for other objects.
        /// </summary>
        public static XElement View(Inventory inventory, ManagedObject mo, string property)
        {
            string member;
            if (s_views.TryGetValue(mo.Type + "." + property, out member))
            {
                return DataTypes.Nested(Host(inventory, mo).Get("config"), new[] { member });
            }
            if (mo.Type != "HostVMotionSystem" || property != "netConfig")
            {
                return null;
            }
            var config = Host(inventory, mo).Get("config");
            return Xml.Typed(Xml.Vim + "netConfig", "HostVMotionNetConfig",
                config.Element(Xml.Vim + "network").Children("vnic").Select(vnic => vnic.Renamed(Xml.Vim + "candidateVnic")),
                SelectedVnics(config, "vmotion").Take(1).Select(key => new XElement(Xml.Vim + "selectedVnic", key.Value)));
        }

        /// <summary>
        /// The keys of the virtual NICs selected for a NIC type (vmotion, management...).
        /// </summary>
        public static IEnumerable<XElement> SelectedVnics(XElement config, string nicType)
        {
            return NetConfig(config, nicType)?.Elements(Xml.Vim + "selectedVnic") ?? Enumerable.Empty<XElement>();
        }

        public static XElement NetConfig(XElement config, string nicType)
        {
            return config.Element(Xml.Vim + "virtualNicManagerInfo").Children("netConfig").FirstOrDefault(n => n.Text("nicType") == nicType);
        }
    }
}
