// Stands in for vCenter: the host operations (maintenance, reboot, lockdown, services, firewall,
// port groups, virtual NIC selection, auto-start, patches), each changing the host's state in the
// inventory; and the cluster, storage pod, distributed port group and key manager operations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        /// <summary>
        /// Spec members and the configuration members they set, where the names differ.
        /// </summary>
        private static readonly Dictionary<string, string> s_specMembers = new Dictionary<string, string>
        {
            { "dpmConfig", "dpmConfigInfo" },
            { "vsanConfig", "vsanConfigInfo" },
            { "rulesSpec", "rule" },
            { "groupSpec", "group" },
            { "dasVmConfigSpec", "dasVmConfig" },
            { "drsVmConfigSpec", "drsVmConfig" },
            { "dpmHostConfigSpec", "dpmHostConfig" },
            { "vmOrchestrationSpec", "vmOrchestration" },
            { "vsanHostConfigSpec", "vsanHostConfig" },
            { "podConfigSpec", "podConfig" },
            { "vmConfigSpec", "vmConfig" }
        };

        private readonly Dictionary<string, List<string>> m_bulletins = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, string> m_moduleOptions = new Dictionary<string, string>();

        /// <summary>
        /// The host itself or the host whose configManager holds the manager; it must be
        /// connected.
        /// </summary>
        private ManagedObject ConnectedHost(ManagedObject hostOrManager)
        {
            var host = hostOrManager.Type == "HostSystem" ? hostOrManager : HostManagers.Host(m_inventory, hostOrManager);
            if (host.Get("runtime").Text("connectionState") != "connected")
            {
                throw new VimFault("HostNotConnected", "Host " + host.Name + " is not connected.");
            }
            return host;
        }

        private IEnumerable<ManagedObject> PoweredOnVms(ManagedObject host)
        {
            return host.References("vm").Select(m_inventory.Find).Where(vm => vm?.Get("runtime").Text("powerState") == "poweredOn");
        }

        /// <summary>
        /// Waits, letting other requests in, until the host's VMs are all off; a timeout of 0 or
        /// less waits as long as it takes.
        /// </summary>
        private object EnterMaintenanceMode(ManagedObject host, XElement request, Session session)
        {
            ConnectedHost(host);
            int timeout = Number(request.Element(V + "timeout")) ?? 0;
            return StartTask(host, "HostSystem.enterMaintenanceMode", () =>
            {
                var runtime = host.Get("runtime");
                if (runtime.Text("inMaintenanceMode") == "true")
                {
                    throw new VimFault("InvalidState", "The host " + host.Name + " is already in maintenance mode.");
                }
                RaiseEvent("EnteringMaintenanceModeEvent", host, session.UserName, "Host " + host.Name + " is entering maintenance mode");
                var deadline = timeout > 0 ? DateTime.UtcNow.AddSeconds(timeout) : DateTime.MaxValue;
                while (PoweredOnVms(host).Any())
                {
                    if (DateTime.UtcNow >= deadline)
                    {
                        throw new VimFault("Timedout", "Host " + host.Name + " did not enter maintenance mode: " + string.Join(", ", PoweredOnVms(host).Select(vm => vm.Name)) + " still powered on.");
                    }
                    Monitor.Wait(m_inventory.Lock, 100);
                }
                runtime.SetElementValue(V + "inMaintenanceMode", "true");
                RaiseEvent("EnteredMaintenanceModeEvent", host, session.UserName, "Host " + host.Name + " has entered maintenance mode");
                return null;
            });
        }

        private object ExitMaintenanceMode(ManagedObject host, Session session)
        {
            ConnectedHost(host);
            return StartTask(host, "HostSystem.exitMaintenanceMode", () =>
            {
                var runtime = host.Get("runtime");
                if (runtime.Text("inMaintenanceMode") != "true")
                {
                    throw new VimFault("InvalidState", "The host " + host.Name + " is not in maintenance mode.");
                }
                runtime.SetElementValue(V + "inMaintenanceMode", "false");
                RaiseEvent("ExitMaintenanceModeEvent", host, session.UserName, "Host " + host.Name + " has exited maintenance mode");
                return null;
            });
        }

        /// <summary>
        /// Outside maintenance mode only with force; the host's VMs go off. A rebooted host is
        /// back with a new boot time, a shut down one is off and not responding.
        /// </summary>
        private object RestartHost(ManagedObject host, XElement request, Session session, bool reboot)
        {
            ConnectedHost(host);
            var runtime = host.Get("runtime");
            if (runtime.Text("inMaintenanceMode") != "true" && request.Text("force") != "true")
            {
                throw new VimFault("InvalidState", "The host " + host.Name + " is not in maintenance mode.");
            }
            return StartTask(host, reboot ? "HostSystem.reboot" : "HostSystem.shutdown", () =>
            {
                foreach (var vm in PoweredOnVms(host).ToList())
                {
                    SetPowerState(vm, "poweredOff", "poweredOn");
                }
                RaiseEvent("HostShutdownEvent", host, session.UserName, "Shut down of " + host.Name + ": " + (reboot ? "reboot" : "shutdown"),
                    new XElement(V + "reason", reboot ? "reboot" : "shutdown"));
                if (reboot)
                {
                    runtime.SetElementValue(V + "bootTime", VirtualMachines.Now());
                }
                else
                {
                    runtime.SetElementValue(V + "connectionState", "notResponding");
                    runtime.SetElementValue(V + "powerState", "poweredOff");
                }
                return null;
            });
        }

        private object SetLockdown(ManagedObject host, bool enter)
        {
            var config = ConnectedHost(host).Get("config");
            if ((config.Text("adminDisabled") == "true") == enter)
            {
                throw enter ? new VimFault("AdminDisabled", "The host " + host.Name + " is already in lockdown mode.")
                    : new VimFault("AdminNotDisabled", "The host " + host.Name + " is not in lockdown mode.");
            }
            config.SetElementValue(V + "adminDisabled", enter ? "true" : "false");
            config.SetElementValue(V + "lockdownMode", enter ? "lockdownNormal" : "lockdownDisabled");
            return null;
        }

        private XElement HostConfigItem(ManagedObject manager, string member, string item, string key, string keyName = "key")
        {
            var found = ConnectedHost(manager).Get("config").Element(V + member).Children(item).FirstOrDefault(e => e.Text(keyName) == key);
            if (found == null)
            {
                throw new VimFault("NotFound", "The " + item + " '" + key + "' was not found on the host.");
            }
            return found;
        }

        private object SetService(ManagedObject serviceSystem, XElement request, bool running)
        {
            HostConfigItem(serviceSystem, "service", "service", request.Text("id")).SetElementValue(V + "running", running ? "true" : "false");
            return null;
        }

        private object UpdateServicePolicy(ManagedObject serviceSystem, XElement request)
        {
            var service = HostConfigItem(serviceSystem, "service", "service", request.Text("id"));
            if (!new[] { "on", "off", "automatic" }.Contains(request.Text("policy")))
            {
                throw InvalidArgument("policy", "Unknown service policy '" + request.Text("policy") + "'");
            }
            service.SetElementValue(V + "policy", request.Text("policy"));
            return null;
        }

        private object SetRuleset(ManagedObject firewallSystem, XElement request, bool enabled)
        {
            HostConfigItem(firewallSystem, "firewall", "ruleset", request.Text("id")).SetElementValue(V + "enabled", enabled ? "true" : "false");
            return null;
        }

        /// <summary>
        /// Adds a port group to a virtual switch of the host, or changes (in its place) or
        /// removes one by name.
        /// </summary>
        private object ChangePortGroup(ManagedObject networkSystem, XElement request, string operation)
        {
            var network = ConnectedHost(networkSystem).Get("config").Element(V + "network");
            var spec = request.Element(V + "portgrp");
            string name = operation == "add" ? spec.Text("name") : request.Text("pgName");
            var portGroup = PortGroup(network, name);
            if (operation != "add" && portGroup == null)
            {
                throw new VimFault("NotFound", "The port group '" + name + "' was not found on the host.");
            }
            if ((operation == "add" || (operation == "update" && spec.Text("name") != name)) && PortGroup(network, spec.Text("name")) != null)
            {
                throw new VimFault("AlreadyExists", "The port group '" + spec.Text("name") + "' already exists.", new XElement(V + "name", spec.Text("name")));
            }
            if (operation != "add" && (operation == "remove" || spec.Text("name") != name) && network.Children("vnic").Any(v => v.Text("portgroup") == name))
            {
                throw new VimFault("ResourceInUse", "Virtual NICs are attached to the port group '" + name + "'.", new XElement(V + "type", "PortGroup"), new XElement(V + "name", name));
            }
            var listed = network.Children("vswitch").Elements(V + "portgroup").FirstOrDefault(p => p.Value == portGroup?.Text("key"));
            if (operation == "remove")
            {
                portGroup.Remove();
                listed?.Remove();
                return null;
            }
            var vswitch = network.Children("vswitch").FirstOrDefault(v => v.Text("name") == spec.Text("vswitchName"));
            if (vswitch == null)
            {
                throw new VimFault("NotFound", "The virtual switch '" + spec.Text("vswitchName") + "' was not found on the host.");
            }
            string key = "key-vim.host.PortGroup-" + spec.Text("name");
            var changed = new XElement(V + "portgroup",
                new XElement(V + "key", key),
                new XElement(V + "vswitch", vswitch.Text("key")),
                new XElement(V + "computedPolicy", spec.Element(V + "policy")?.Elements()),
                new XElement(V + "spec", spec.Elements()));
            if (listed?.Parent == vswitch)
            {
                listed.Value = key;
            }
            else
            {
                listed?.Remove();
                (vswitch.Elements(V + "portgroup").LastOrDefault() ?? vswitch.Element(V + "mtu")).AddAfterSelf(new XElement(V + "portgroup", key));
            }
            if (portGroup != null)
            {
                portGroup.ReplaceWith(changed);
            }
            else
            {
                (network.Elements(V + "portgroup").LastOrDefault() ?? network.Elements(V + "pnic").Last()).AddAfterSelf(changed);
            }
            return null;
        }

        private static XElement PortGroup(XElement network, string name)
        {
            return network.Children("portgroup").FirstOrDefault(p => p.Element(V + "spec").Text("name") == name);
        }

        private object QueryNetConfig(ManagedObject nicManager, XElement request)
        {
            var config = ConnectedHost(nicManager).Get("config");
            var netConfig = NicTypeConfig(config, request.Text("nicType"));
            return new XElement(V + "returnval",
                netConfig.Element(V + "nicType"),
                netConfig.Element(V + "multiSelectAllowed"),
                config.Element(V + "network").Children("vnic").Select(vnic => vnic.Renamed(V + "candidateVnic")),
                netConfig.Elements(V + "selectedVnic"));
        }

        private XElement NicTypeConfig(XElement config, string nicType)
        {
            var netConfig = HostManagers.NetConfig(config, nicType);
            if (netConfig == null)
            {
                throw InvalidArgument("nicType", "Unknown NIC type '" + nicType + "'");
            }
            return netConfig;
        }

        private object SelectVnic(ManagedObject nicManager, XElement request, bool select)
        {
            var config = ConnectedHost(nicManager).Get("config");
            var netConfig = NicTypeConfig(config, request.Text("nicType"));
            var vnic = config.Element(V + "network").Children("vnic").FirstOrDefault(v => v.Text("device") == request.Text("device"));
            if (vnic == null)
            {
                throw InvalidArgument("device", "The host has no virtual NIC " + request.Text("device"));
            }
            var selected = netConfig.Elements(V + "selectedVnic").Where(s => s.Value == vnic.Text("key")).ToList();
            if (select == selected.Any())
            {
                throw InvalidArgument("device", vnic.Text("device") + " is " + (select ? "already" : "not") + " selected for " + request.Text("nicType"));
            }
            if (select)
            {
                netConfig.Add(new XElement(V + "selectedVnic", vnic.Text("key")));
            }
            selected.Remove();
            return null;
        }

        /// <summary>
        /// No operation binds virtual NICs to an iSCSI adapter here, so an adapter of the host
        /// has none bound.
        /// </summary>
        private object QueryBoundVnics(ManagedObject iscsiManager, XElement request)
        {
            HostConfigItem(iscsiManager, "storageDevice", "hostBusAdapter", request.Text("iScsiHbaName"), "device");
            return null;
        }

        /// <summary>
        /// Takes the defaults that are set and puts each VM's power info in place of its old one;
        /// a startAction of none takes the VM off the list.
        /// </summary>
        private object ReconfigureAutostart(ManagedObject autoStartManager, XElement request)
        {
            var host = ConnectedHost(autoStartManager);
            var autoStart = host.Get("config").Element(V + "autoStart");
            var spec = request.Element(V + "spec");
            foreach (var setting in spec.Element(V + "defaults")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                autoStart.Element(V + "defaults").SetElementValue(setting.Name, setting.Value);
            }
            foreach (var powerInfo in spec.Children("powerInfo"))
            {
                string vm = powerInfo.Text("key");
                if (!host.References("vm").Contains(vm))
                {
                    throw InvalidArgument("powerInfo.key", "The virtual machine " + vm + " is not on host " + host.Name);
                }
                autoStart.Children("powerInfo").Where(p => p.Text("key") == vm).Remove();
                if (powerInfo.Text("startAction") != "none")
                {
                    autoStart.Add(powerInfo.Renamed(V + "powerInfo"));
                }
            }
            return null;
        }

        private List<string> Bulletins(ManagedObject host)
        {
            List<string> bulletins;
            if (!m_bulletins.TryGetValue(host.Id, out bulletins))
            {
                var product = host.Get("config").Element(V + "product");
                m_bulletins[host.Id] = bulletins = new List<string> { "ESXi_" + product.Text("version") + "-0.0." + product.Text("build") };
            }
            return bulletins;
        }

        private static XElement PatchResult(XElement response)
        {
            return Xml.Typed(V + "result", "HostPatchManagerResult", new XElement(V + "xmlResult", response.ToString(SaveOptions.DisableFormatting)));
        }

        private static XElement EsxUpdateResponse(params object[] content)
        {
            return new XElement("esxupdate-response", new XElement("version", "1.50"), content);
        }

        /// <summary>
        /// Installs the bulletin that each URL names (its file name); when every one is there
        /// already, the response holds the unchanged-host error.
        /// </summary>
        private object InstallHostPatch(ManagedObject patchManager, XElement request)
        {
            var host = ConnectedHost(patchManager);
            var ids = new[] { "metaUrls", "bundleUrls", "vibUrls" }.SelectMany(request.Children)
                .Where(url => !string.IsNullOrEmpty(url.Value))
                .Select(url => System.IO.Path.GetFileNameWithoutExtension(url.Value.TrimEnd('/').Split('/').Last()))
                .ToList();
            if (ids.Count == 0)
            {
                throw InvalidArgument("vibUrls", "No metadata, bundle or VIB URL was given.");
            }
            return StartTask(host, "HostPatchManager.installV2", () =>
            {
                var bulletins = Bulletins(host);
                var added = ids.Where(id => !bulletins.Contains(id)).Distinct().ToList();
                bulletins.AddRange(added);
                return PatchResult(added.Count == 0
                    ? EsxUpdateResponse(new XElement("error", new XAttribute("errorClass", "HostNotChanged"), new XElement("errorCode", "82"), new XElement("errorDesc", "Host not changed: " + string.Join(", ", ids) + " already installed")))
                    : EsxUpdateResponse(added.Select(id => new XElement("bulletin", new XElement("id", id), new XElement("installDate", VirtualMachines.Now())))));
            });
        }

        private object UninstallHostPatch(ManagedObject patchManager, XElement request)
        {
            var host = ConnectedHost(patchManager);
            var ids = request.Children("bulletinIds").Select(b => b.Value).ToList();
            return StartTask(host, "HostPatchManager.uninstall", () =>
            {
                var bulletins = Bulletins(host);
                var missing = ids.Where(id => !bulletins.Contains(id)).ToList();
                if (missing.Count > 0)
                {
                    return PatchResult(EsxUpdateResponse(new XElement("error", new XAttribute("errorClass", "NoMatchError"), new XElement("errorDesc", "Not installed: " + string.Join(", ", missing)))));
                }
                bulletins.RemoveAll(ids.Contains);
                return PatchResult(EsxUpdateResponse(ids.Select(id => new XElement("bulletin", new XElement("id", id)))));
            });
        }

        private object QueryHostPatch(ManagedObject patchManager)
        {
            var host = ConnectedHost(patchManager);
            return StartTask(host, "HostPatchManager.query", () =>
                PatchResult(EsxUpdateResponse(Bulletins(host).Select(id => new XElement("bulletin", new XElement("id", id))))));
        }

        private object UpdateModuleOptionString(ManagedObject kernelModuleSystem, XElement request)
        {
            m_moduleOptions[ConnectedHost(kernelModuleSystem).Id + "/" + request.Text("name")] = request.Text("options") ?? string.Empty;
            return null;
        }

        private object ReconfigureComputeResource(ManagedObject computeResource, XElement request)
        {
            var spec = request.Element(V + "spec");
            bool modify = request.Text("modify") == "true";
            return StartTask(computeResource, "ComputeResource.reconfigureEx", () =>
            {
                Merge(computeResource.Get("configurationEx"), spec, modify);
                return null;
            });
        }

        private object ConfigureStorageDrsForPod(ManagedObject manager, XElement request)
        {
            var pod = m_inventory.Get(request.Element(V + "pod"));
            if (pod.Type != "StoragePod")
            {
                throw InvalidArgument("pod", pod.Id + " is not a datastore cluster");
            }
            var spec = request.Element(V + "spec");
            bool modify = request.Text("modify") == "true";
            return StartTask(pod, "StorageResourceManager.configureStorageDrsForPod", () =>
            {
                if (pod.Get("podStorageDrsEntry") == null)
                {
                    pod.Set("podStorageDrsEntry", Xml.Typed(V + "podStorageDrsEntry", "PodStorageDrsEntry",
                        new XElement(V + "storageDrsConfig", new XElement(V + "podConfig", new XElement(V + "enabled", "false"), new XElement(V + "ioLoadBalanceEnabled", "false")))));
                }
                Merge(pod.Get("podStorageDrsEntry.storageDrsConfig"), spec, modify);
                return null;
            });
        }

        private object ReconfigureDVPortgroup(ManagedObject portGroup, XElement request)
        {
            var spec = request.Element(V + "spec");
            return StartTask(portGroup, "dvpg.reconfigure", () =>
            {
                var config = portGroup.Get("config");
                if (spec.Text("configVersion") != config.Text("configVersion"))
                {
                    throw new VimFault("ConcurrentAccess", "The distributed port group was changed since configVersion " + spec.Text("configVersion") + ".");
                }
                Merge(config, new XElement(spec.Name, spec.Elements().Where(e => e.Name.LocalName != "configVersion")), true);
                config.SetElementValue(V + "configVersion", (int)config.Element(V + "configVersion") + 1);
                portGroup.SetString("name", config.Text("name"));
                return null;
            });
        }

        /// <summary>
        /// Sets the members of a spec on a configuration: an array update (add, edit, remove)
        /// on the item with its key, name or VM, a data object member by member, anything else
        /// in place of the old value. Without modify the configuration is the spec alone.
        /// </summary>
        private static void Merge(XElement config, XElement spec, bool modify)
        {
            if (!modify)
            {
                config.RemoveNodes();
            }
            foreach (var changes in spec.Elements().GroupBy(e => e.Name.LocalName).Select(g => g.ToList()))
            {
                string member;
                if (!s_specMembers.TryGetValue(changes[0].Name.LocalName, out member))
                {
                    member = changes[0].Name.LocalName;
                }
                var existing = config.Elements(V + member).ToList();
                if (changes.All(c => c.Element(V + "operation") != null))
                {
                    foreach (var change in changes)
                    {
                        var info = change.Element(V + "info");
                        string key = Identity(info) ?? change.Text("removeKey");
                        config.Elements(V + member).Where(e => Identity(e) == key).Remove();
                        if (change.Text("operation") != "remove" && info != null)
                        {
                            config.Add(info.Renamed(V + member));
                        }
                    }
                }
                else if (changes.Count == 1 && existing.Count == 1 && changes[0].HasElements && existing[0].HasElements)
                {
                    Merge(existing[0], changes[0], true);
                }
                else
                {
                    existing.ForEach(e => e.Remove());
                    config.Add(changes.Select(c => c.Renamed(V + member)));
                }
            }
        }

        private static string Identity(XElement item)
        {
            return item?.Text("key") ?? item?.Text("name") ?? item?.Text("vm");
        }

        /// <summary>
        /// The keys that encrypt VMs and disks of the inventory.
        /// </summary>
        private IEnumerable<XElement> CryptoKeys()
        {
            return m_inventory.OfType("VirtualMachine").SelectMany(vm => vm.Get("config")?.Descendants(V + "keyId").Where(k => k.HasElements) ?? Enumerable.Empty<XElement>())
                .GroupBy(k => k.Text("keyId") + "/" + k.Element(V + "providerId")?.Text("id"))
                .Select(g => g.First());
        }

        private static bool SameKey(XElement a, XElement b)
        {
            return a.Text("keyId") == b.Text("keyId") && a.Element(V + "providerId")?.Text("id") == b.Element(V + "providerId")?.Text("id");
        }

        private object ListKeys(XElement request)
        {
            return CryptoKeys().Take(Number(request.Element(V + "limit")) ?? int.MaxValue).Select(k => new XElement(V + "returnval", k.Elements())).ToArray();
        }

        /// <summary>
        /// checkKeyBitMap: 1 whether the key is known, 2 the VMs it encrypts, 4 their hosts.
        /// </summary>
        private object QueryCryptoKeyStatus(XElement request)
        {
            int check = Number(request.Element(V + "checkKeyBitMap")) ?? 1;
            return request.Children("keyIds").Select(keyId =>
            {
                var vms = m_inventory.OfType("VirtualMachine").Where(vm => vm.Get("config")?.Descendants(V + "keyId").Any(k => k.HasElements && SameKey(k, keyId)) == true).ToList();
                bool known = vms.Count > 0;
                return new XElement(V + "returnval",
                    new XElement(V + "keyId", keyId.Elements()),
                    (check & 1) == 0 ? null : new XElement(V + "keyAvailable", known ? "true" : "false"),
                    (check & 1) == 0 || known ? null : new XElement(V + "reason", "KeyStateMissingInCache"),
                    (check & 2) == 0 ? null : vms.Select(vm => Xml.Mor(V + "encryptedVMs", vm)),
                    (check & 4) == 0 ? null : vms.Select(vm => m_inventory.Find(vm.Get("runtime")?.Text("host"))).Where(h => h != null).Distinct().Select(h => Xml.Mor(V + "affectedHosts", h)));
            }).ToArray();
        }
    }
}
