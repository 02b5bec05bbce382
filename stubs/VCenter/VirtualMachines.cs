// Stands in for vCenter: the virtual machines of the inventory - each made from its config,
// placed in a folder, pool and host, and kept with a summary, datastores, networks and a .vmx
// (the config as XML) that follow its config.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class VirtualMachines
    {
        private static readonly XNamespace V = Xml.Vim;

        /// <summary>
        /// Each ESXi version and the newest virtual hardware version it runs, newest first.
        /// </summary>
        public static readonly string[][] HardwareVersions =
        {
            new[] { "8.0", "20" }, new[] { "7.0.2", "19" }, new[] { "7.0.1", "18" }, new[] { "7.0", "17" }, new[] { "6.7.2", "15" }, new[] { "6.7", "14" },
            new[] { "6.5", "13" }, new[] { "6.0", "11" }, new[] { "5.5", "10" }, new[] { "5.1", "9" }, new[] { "5.0", "8" }, new[] { "4.0", "7" }, new[] { "3.5", "4" }
        };

        private readonly Inventory m_inventory;
        private readonly DatastoreFiles m_files;

        public VirtualMachines(Inventory inventory, DatastoreFiles files)
        {
            m_inventory = inventory;
            m_files = files;
            foreach (var vm in inventory.OfType("VirtualMachine").ToList())
            {
                Refresh(vm);
            }
        }

        public static string Now()
        {
            return XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc);
        }

        public static IEnumerable<XElement> Disks(XElement config)
        {
            return config.Element(V + "hardware").Elements(V + "device").Where(d => d.TypeName() == "VirtualDisk");
        }

        public static string VersionKey(int hardwareVersion)
        {
            return "vmx-" + hardwareVersion.ToString("00");
        }

        public static string DatastoreName(string datastorePath)
        {
            return Regex.Match(datastorePath, @"^\[([^\]]+)\]").Groups[1].Value;
        }

        /// <summary>
        /// The folder of a "[datastore] folder/file" path, as a datastore path.
        /// </summary>
        public static string Folder(string datastorePath)
        {
            int slash = datastorePath.LastIndexOf('/');
            return slash < 0 ? "[" + DatastoreName(datastorePath) + "]" : datastorePath.Substring(0, slash);
        }

        /// <summary>
        /// The newest virtual hardware version the host's product version runs.
        /// </summary>
        public static int HardwareVersion(ManagedObject host)
        {
            var version = new Version(host.Get("config.product").Text("version"));
            return int.Parse(HardwareVersions.First(v => version >= new Version(v[0]))[1]);
        }

        /// <summary>
        /// A config with the given hardware and no devices, of a new virtual machine.
        /// </summary>
        public static XElement NewConfig(string name, string guestId, string version, string vmPathName, string numCpu, string memoryMb)
        {
            return Xml.Typed(V + "config", "VirtualMachineConfigInfo",
                new XElement(V + "changeVersion", Now()),
                new XElement(V + "modified", Now()),
                new XElement(V + "name", name),
                new XElement(V + "guestFullName", guestId),
                new XElement(V + "version", version),
                new XElement(V + "uuid", Guid.NewGuid().ToString()),
                new XElement(V + "instanceUuid", Guid.NewGuid().ToString()),
                new XElement(V + "template", "false"),
                new XElement(V + "guestId", guestId),
                new XElement(V + "files", new XElement(V + "vmPathName", vmPathName)),
                new XElement(V + "hardware", new XElement(V + "numCPU", numCpu), new XElement(V + "numCoresPerSocket", 1), new XElement(V + "memoryMB", memoryMb)));
        }

        /// <summary>
        /// The virtual machine of a config, powered off on the host, in the folder (if any) and pool.
        /// </summary>
        public ManagedObject Create(XElement config, ManagedObject folder, ManagedObject pool, ManagedObject host)
        {
            config.Name = V + "config";
            if (m_inventory.OfType("VirtualMachine").Any(other => other.Get("config").Text("instanceUuid") == config.Text("instanceUuid")))
            {
                config.SetElementValue(V + "instanceUuid", Guid.NewGuid().ToString());
            }
            var vm = m_inventory.Add("VirtualMachine", "vm-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            vm.SetString("name", config.Text("name"));
            vm.Set("config", config);
            vm.Set("runtime", Xml.Typed(V + "runtime", "VirtualMachineRuntimeInfo",
                new XElement(V + "connectionState", "connected"),
                new XElement(V + "powerState", "poweredOff"),
                new XElement(V + "maxMemoryUsage", config.Element(V + "hardware").Text("memoryMB"))));
            vm.Set("guest", Xml.Typed(V + "guest", "GuestInfo", new XElement(V + "guestState", "notRunning")));
            if (folder != null)
            {
                vm.Set("parent", Xml.TypedMor(V + "parent", folder));
                m_inventory.AddReference(folder, "childEntity", vm);
            }
            Place(vm, pool, host);
            Refresh(vm);
            return vm;
        }

        /// <summary>
        /// Moves the virtual machine into the pool and onto the host; a VM that goes into a vApp
        /// leaves its folder, one that leaves a vApp goes to the vApp's folder.
        /// </summary>
        public void Place(ManagedObject vm, ManagedObject pool, ManagedObject host)
        {
            var oldPool = m_inventory.Find(vm.Get("resourcePool")?.Value);
            if (oldPool != pool)
            {
                oldPool?.Get("vm")?.Elements().Where(e => e.Value == vm.Id).Remove();
                oldPool?.Get("vAppConfig")?.Elements(V + "entityConfig").Where(e => e.Text("key") == vm.Id).Remove();
                vm.Set("resourcePool", Xml.TypedMor(V + "resourcePool", pool));
                m_inventory.AddReference(pool, "vm", vm);
                if (pool.Type == "VirtualApp")
                {
                    pool.Get("vAppConfig").Add(EntityConfig(vm, pool));
                    m_inventory.Find(vm.Get("parent")?.Value)?.Get("childEntity").Elements().Where(e => e.Value == vm.Id).Remove();
                    vm.Properties.Remove("parent");
                    vm.Set("parentVApp", Xml.TypedMor(V + "parentVApp", pool));
                }
                else if (oldPool?.Type == "VirtualApp")
                {
                    vm.Properties.Remove("parentVApp");
                    var folder = oldPool;
                    while (folder.Get("parentFolder") == null)
                    {
                        folder = m_inventory.Find(folder.Get("parent").Value);
                    }
                    folder = m_inventory.Find(folder.Get("parentFolder").Value);
                    vm.Set("parent", Xml.TypedMor(V + "parent", folder));
                    m_inventory.AddReference(folder, "childEntity", vm);
                }
            }
            var oldHost = m_inventory.Find(vm.Get("runtime").Text("host"));
            if (oldHost != host)
            {
                oldHost?.Get("vm")?.Elements().Where(e => e.Value == vm.Id).Remove();
                m_inventory.AddReference(host, "vm", vm);
                vm.Get("runtime").SetElementValue(V + "host", host.Id);
                vm.Get("runtime").Element(V + "host").SetAttributeValue("type", "HostSystem");
                vm.Set("environmentBrowser", new XElement(m_inventory.Find(host.Get("parent").Value).Get("environmentBrowser")));
                vm.Get("summary")?.Element(V + "runtime")?.ReplaceWith(vm.Get("runtime").Renamed(V + "runtime"));
            }
        }

        /// <summary>
        /// The start and stop settings a new member of the vApp gets: started after the others,
        /// with vSphere's default delays.
        /// </summary>
        public static XElement EntityConfig(ManagedObject member, ManagedObject vApp)
        {
            return new XElement(V + "entityConfig",
                Xml.Mor(V + "key", member), new XElement(V + "tag", member.Name),
                new XElement(V + "startOrder", vApp.Get("vAppConfig").Elements(V + "entityConfig").Count() + 1),
                new XElement(V + "startDelay", 120), new XElement(V + "waitingForGuest", "false"), new XElement(V + "startAction", "powerOn"),
                new XElement(V + "stopDelay", 120), new XElement(V + "stopAction", "powerOff"), new XElement(V + "destroyWithParent", "true"));
        }

        /// <summary>
        /// Brings what follows from the config up to date: the disk backings' datastores, the
        /// summary, capability, datastores and networks, and the .vmx.
        /// </summary>
        public void Refresh(ManagedObject vm)
        {
            var config = vm.Get("config");
            var hardware = config.Element(V + "hardware");
            string vmx = config.Element(V + "files").Text("vmPathName");
            foreach (var disk in Disks(config))
            {
                var backing = disk.Element(V + "backing");
                string fileName = backing?.Text("fileName");
                if (string.IsNullOrEmpty(fileName))
                {
                    continue;
                }
                backing.Element(V + "datastore")?.Remove();
                backing.Element(V + "fileName").AddAfterSelf(Xml.Mor(V + "datastore", m_inventory.Datastore(DatastoreName(fileName))));
                if (backing.Element(V + "uuid") == null)
                {
                    string hex = Guid.NewGuid().ToString("N");
                    backing.Add(new XElement(V + "uuid", "6000C29" + hex.Substring(0, 1) + "-" + hex.Substring(1, 4) + "-" + hex.Substring(5, 4) + "-" + hex.Substring(9, 4) + "-" + hex.Substring(13, 12)));
                }
                if (disk.Element(V + "capacityInBytes") == null)
                {
                    disk.Add(new XElement(V + "capacityInBytes", (long)disk.Element(V + "capacityInKB") * 1024));
                }
            }

            foreach (var nic in hardware.Elements(V + "device").Where(d => d.Text("addressType") == "generated" && d.Element(V + "macAddress") == null))
            {
                byte[] random = Guid.NewGuid().ToByteArray();
                nic.Element(V + "addressType").AddAfterSelf(new XElement(V + "macAddress", string.Format("00:50:56:{0:x2}:{1:x2}:{2:x2}", random[0] & 0x3f, random[1], random[2])));
            }

            var summary = vm.Get("summary");
            if (summary == null)
            {
                vm.Set("summary", summary = Xml.Typed(V + "summary", "VirtualMachineSummary", Xml.Mor(V + "vm", vm)));
            }
            summary.Element(V + "runtime")?.Remove();
            summary.Element(V + "config")?.Remove();
            summary.Element(V + "vm").AddAfterSelf(vm.Get("runtime").Renamed(V + "runtime"));
            summary.Add(new XElement(V + "config",
                new XElement(V + "name", config.Text("name")),
                new XElement(V + "template", config.Text("template")),
                new XElement(V + "vmPathName", vmx),
                new XElement(V + "memorySizeMB", hardware.Text("memoryMB")),
                new XElement(V + "numCpu", hardware.Text("numCPU")),
                new XElement(V + "numEthernetCards", hardware.Elements(V + "device").Count(d => d.Element(V + "macAddress") != null || d.Element(V + "addressType") != null)),
                new XElement(V + "numVirtualDisks", Disks(config).Count()),
                new XElement(V + "uuid", config.Text("uuid")),
                new XElement(V + "instanceUuid", config.Text("instanceUuid")),
                new XElement(V + "guestId", config.Text("guestId")),
                config.Element(V + "annotation") == null ? null : new XElement(V + "annotation", config.Text("annotation"))));

            var capability = vm.Get("capability");
            if (capability == null)
            {
                vm.Set("capability", capability = Xml.Typed(V + "capability", "VirtualMachineCapability",
                    new XElement(V + "snapshotOperationsSupported", "true"), new XElement(V + "multipleSnapshotsSupported", "true")));
            }
            capability.SetElementValue(V + "changeTrackingSupported", int.Parse(config.Text("version").Substring(4)) >= 7 ? "true" : "false");
            if (vm.Get("environmentBrowser") == null)
            {
                var host = m_inventory.Find(vm.Get("runtime").Text("host"));
                vm.Set("environmentBrowser", new XElement(m_inventory.Find(host.Get("parent").Value).Get("environmentBrowser")));
            }

            var datastores = new[] { vmx }.Concat(Disks(config).Select(d => d.Element(V + "backing")?.Text("fileName")).Where(f => !string.IsNullOrEmpty(f)))
                .Select(DatastoreName).Distinct().Select(m_inventory.Datastore).ToList();
            var networks = hardware.Elements(V + "device").Select(d => m_inventory.Find(d.Element(V + "backing")?.Text("network"))).Where(n => n != null).Distinct().ToList();
            Link(vm, "datastore", datastores);
            Link(vm, "network", networks);

            string vmxFile = m_files.LocalPath(vmx);
            if (Directory.Exists(Path.GetDirectoryName(vmxFile)))
            {
                File.WriteAllText(vmxFile, config.ToString());
            }
        }

        /// <summary>
        /// Takes the virtual machine and its snapshots out of the inventory; its files stay.
        /// </summary>
        public void Remove(ManagedObject vm)
        {
            foreach (var snapshot in m_inventory.OfType("VirtualMachineSnapshot").Where(s => s.Get("vm").Value == vm.Id).ToList())
            {
                m_inventory.Remove(snapshot);
            }
            m_inventory.Find(vm.Get("resourcePool")?.Value)?.Get("vAppConfig")?.Elements(V + "entityConfig").Where(e => e.Text("key") == vm.Id).Remove();
            m_inventory.Remove(vm);
        }

        private void Link(ManagedObject vm, string property, List<ManagedObject> targets)
        {
            foreach (var old in vm.References(property).Select(m_inventory.Find).Where(o => o != null && !targets.Contains(o)))
            {
                old.Get("vm")?.Elements().Where(e => e.Value == vm.Id).Remove();
            }
            foreach (var target in targets.Where(t => !t.References("vm").Contains(vm.Id)))
            {
                m_inventory.AddReference(target, "vm", vm);
            }
            vm.Set(property, Xml.MorArray(V + property, targets));
        }
    }
}
