// Stands in for vCenter: OVF import - the import spec made from a descriptor, the import lease
// with an upload target for each disk, and the virtual machine it creates.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class OvfImport
    {
        private static readonly XNamespace V = Xml.Vim;
        private static readonly XNamespace Ovf = "http://schemas.dmtf.org/ovf/envelope/1";
        private static readonly XNamespace Rasd = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ResourceAllocationSettingData";

        private readonly Inventory m_inventory;
        private readonly DatastoreFiles m_files;
        private readonly VirtualMachines m_vms;
        private readonly string m_baseUrl;
        private readonly Dictionary<string, string> m_uploadTargets = new Dictionary<string, string>();

        public OvfImport(Inventory inventory, DatastoreFiles files, VirtualMachines vms, string baseUrl)
        {
            m_inventory = inventory;
            m_files = files;
            m_vms = vms;
            m_baseUrl = baseUrl;
        }

        /// <summary>
        /// The virtual machine of the descriptor's virtual system: its CPUs, memory and one disk
        /// on one SCSI controller for each disk item, each disk to be uploaded from the file the
        /// disk refers to.
        /// </summary>
        public XElement CreateImportSpec(XElement request)
        {
            var envelope = XElement.Parse(request.Text("ovfDescriptor"));
            var parameters = request.Element(V + "cisp");
            string name = parameters.Text("entityName");
            var datastore = m_inventory.Get(request.Element(V + "datastore"));
            var items = envelope.Descendants(Ovf + "Item").ToList();
            Func<int, string> quantity = resourceType => items.FirstOrDefault(i => (int?)i.Element(Rasd + "ResourceType") == resourceType)?.Element(Rasd + "VirtualQuantity")?.Value;

            var configSpec = new XElement(V + "configSpec",
                new XElement(V + "name", name),
                new XElement(V + "memoryMB", quantity(4) ?? "1024"),
                new XElement(V + "numCPUs", quantity(3) ?? "1"),
                new XElement(V + "files", new XElement(V + "vmPathName", "[" + datastore.Name + "]")),
                DeviceChange(null, Xml.Typed(V + "device", "VirtualLsiLogicController",
                    new XElement(V + "key", -100), new XElement(V + "busNumber", 0), new XElement(V + "sharedBus", "noSharing"))));
            var result = new XElement(V + "returnval");

            int unit = 0;
            foreach (var diskItem in items.Where(i => (int?)i.Element(Rasd + "ResourceType") == 17))
            {
                string diskId = diskItem.Element(Rasd + "HostResource").Value.Split('/').Last();
                var disk = envelope.Descendants(Ovf + "Disk").First(d => (string)d.Attribute(Ovf + "diskId") == diskId);
                var file = envelope.Descendants(Ovf + "File").First(f => (string)f.Attribute(Ovf + "id") == (string)disk.Attribute(Ovf + "fileRef"));
                long capacityKb = long.Parse((string)disk.Attribute(Ovf + "capacity")) / 1024;
                configSpec.Add(DeviceChange("create", Xml.Typed(V + "device", "VirtualDisk",
                    new XElement(V + "key", -101 - unit),
                    Xml.Typed(V + "backing", "VirtualDiskFlatVer2BackingInfo",
                        new XElement(V + "fileName", ""),
                        new XElement(V + "diskMode", "persistent"),
                        new XElement(V + "thinProvisioned", parameters.Text("diskProvisioning") == "thin" ? "true" : "false")),
                    new XElement(V + "controllerKey", -100),
                    new XElement(V + "unitNumber", unit),
                    new XElement(V + "capacityInKB", capacityKb))));
                result.Add(new XElement(V + "fileItem",
                    new XElement(V + "deviceId", DeviceId(name, unit)),
                    new XElement(V + "path", (string)file.Attribute(Ovf + "href")),
                    new XElement(V + "create", "false"),
                    new XElement(V + "size", (string)file.Attribute(Ovf + "size"))));
                unit++;
            }
            result.AddFirst(Xml.Typed(V + "importSpec", "VirtualMachineImportSpec", configSpec));
            return result;
        }

        private static string DeviceId(string entityName, int unit)
        {
            return "/" + entityName + "/VirtualLsiLogicController0:" + unit;
        }

        private static XElement DeviceChange(string fileOperation, XElement device)
        {
            return new XElement(V + "deviceChange", new XElement(V + "operation", "add"),
                fileOperation == null ? null : new XElement(V + "fileOperation", fileOperation), device);
        }

        /// <summary>
        /// Creates the virtual machine in the folder, with its disks in a folder of its name on
        /// the datastore, and a lease that is ready a moment later with an upload target for
        /// each disk.
        /// </summary>
        public XElement ImportVApp(ManagedObject resourcePool, XElement request)
        {
            var configSpec = request.Element(V + "spec").Element(V + "configSpec");
            string name = configSpec.Text("name");
            var folder = m_inventory.Get(request.Element(V + "folder"));
            var host = request.Element(V + "host") == null ? null : m_inventory.Get(request.Element(V + "host"));
            string datastoreFolder = configSpec.Element(V + "files").Text("vmPathName").TrimEnd() + " " + name;
            m_inventory.RequireUniqueName(folder, name);

            host = host ?? m_inventory.Find(m_inventory.Get(resourcePool.Get("owner")).References("host").First());
            m_files.MakeDirectory(datastoreFolder, false);
            var config = VirtualMachines.NewConfig(name, configSpec.Text("guestId") ?? "otherGuest64", VirtualMachines.VersionKey(VirtualMachines.HardwareVersion(host)),
                datastoreFolder + "/" + name + ".vmx", configSpec.Text("numCPUs"), configSpec.Text("memoryMB"));
            var vm = m_vms.Create(config, folder, resourcePool, host);
            var lease = m_inventory.Add("HttpNfcLease", "session[" + Guid.NewGuid() + "]");
            var devices = new List<XElement>();
            var deviceUrls = new List<XElement>();
            int unit = 0;
            foreach (var change in configSpec.Children("deviceChange"))
            {
                var device = change.Element(V + "device").Renamed(V + "device");
                device.SetElementValue(V + "key", device.TypeName() == "VirtualDisk" ? 2000 + unit : 1000);
                if (device.Element(V + "controllerKey") != null)
                {
                    device.SetElementValue(V + "controllerKey", 1000);
                }
                if (device.TypeName() == "VirtualDisk")
                {
                    string fileName = datastoreFolder + "/" + name + (unit == 0 ? "" : "_" + unit) + ".vmdk";
                    device.Element(V + "backing").SetElementValue(V + "fileName", fileName);
                    string target = "/nfc/" + lease.Id.GetHashCode().ToString("x8") + "/disk-" + unit + ".vmdk";
                    m_uploadTargets[target] = fileName;
                    deviceUrls.Add(new XElement(V + "deviceUrl",
                        new XElement(V + "key", "/" + vm.Id + "/" + (2000 + unit)),
                        new XElement(V + "importKey", DeviceId(name, unit)),
                        new XElement(V + "url", m_baseUrl + target),
                        new XElement(V + "sslThumbprint", ""),
                        new XElement(V + "disk", "true"),
                        new XElement(V + "targetId", fileName)));
                    unit++;
                }
                devices.Add(device);
            }

            config.Element(V + "hardware").Add(devices);
            m_vms.Refresh(vm);

            lease.SetString("state", "initializing");
            lease.Get("state").Attribute(Xml.XsiType).Value = "HttpNfcLeaseState";
            lease.Set("info", Xml.Typed(V + "info", "HttpNfcLeaseInfo",
                Xml.Mor(V + "lease", lease),
                Xml.Mor(V + "entity", vm),
                deviceUrls,
                new XElement(V + "totalDiskCapacityInKB", devices.Sum(d => (long?)d.Element(V + "capacityInKB") ?? 0)),
                new XElement(V + "leaseTimeout", 300)));
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(50);
                lock (m_inventory.Lock)
                {
                    if (lease.Get("state").Value == "initializing")
                    {
                        lease.Get("state").Value = "ready";
                    }
                }
            });
            return Xml.Mor(V + "returnval", lease);
        }

        public void Upload(string path, Stream content)
        {
            string localPath;
            lock (m_inventory.Lock)
            {
                string fileName;
                if (!m_uploadTargets.TryGetValue(path, out fileName))
                {
                    throw new VimFault("FileNotFound", "No lease waits for " + path);
                }
                localPath = m_files.LocalPath(fileName);
            }
            using (var file = File.Create(localPath))
            {
                content.CopyTo(file);
            }
        }

        public void Progress(ManagedObject lease, int percent)
        {
            RequireReady(lease);
            lease.SetString("initializeProgress", percent.ToString());
            lease.Get("initializeProgress").Attribute(Xml.XsiType).Value = "xsd:int";
        }

        /// <summary>
        /// Every disk must have been uploaded; the lease is then done and the targets closed.
        /// </summary>
        public void Complete(ManagedObject lease)
        {
            RequireReady(lease);
            var targets = Targets(lease);
            var missing = targets.Where(t => !File.Exists(m_files.LocalPath(m_uploadTargets[t]))).ToList();
            if (missing.Count > 0)
            {
                throw new VimFault("InvalidState", "The disks of " + string.Join(", ", missing) + " were not uploaded");
            }
            lease.Get("state").Value = "done";
            targets.ForEach(t => m_uploadTargets.Remove(t));
        }

        /// <summary>
        /// The lease ends in error and the virtual machine it was creating is removed with its files.
        /// </summary>
        public void Abort(ManagedObject lease)
        {
            var vm = m_inventory.Find(lease.Get("info").Text("entity"));
            lease.Get("state").Value = "error";
            Targets(lease).ForEach(t => m_uploadTargets.Remove(t));
            if (vm != null)
            {
                m_files.Delete(VirtualMachines.Folder(vm.Get("config").Element(V + "files").Text("vmPathName")));
                m_inventory.Remove(vm);
            }
        }

        private List<string> Targets(ManagedObject lease)
        {
            return lease.Get("info").Elements(V + "deviceUrl").Select(u => new Uri(u.Text("url")).AbsolutePath).ToList();
        }

        private static void RequireReady(ManagedObject lease)
        {
            if (lease.Get("state").Value != "ready")
            {
                throw new VimFault("InvalidState", "The lease is " + lease.Get("state").Value);
            }
        }
    }
}
