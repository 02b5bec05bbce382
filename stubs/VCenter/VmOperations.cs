// Stands in for vCenter: the virtual machine operations - create, clone, register, unregister,
// destroy, rename, upgrade, customize, shut down, promote disks, relocate and migrate - and the
// environment browser's config options and targets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private static readonly Dictionary<string, string> s_vmOperations = new Dictionary<string, string>
        {
            { "CreateVM_Task", "Folder" },
            { "CreateChildVM_Task", "VirtualApp" },
            { "CloneVM_Task", "VirtualMachine" },
            { "RegisterVM_Task", "Folder" },
            { "UnregisterVM", "VirtualMachine" },
            { "Destroy_Task", "ManagedEntity" },
            { "Rename_Task", "ManagedEntity" },
            { "UpgradeVM_Task", "VirtualMachine" },
            { "CustomizeVM_Task", "VirtualMachine" },
            { "ShutdownGuest", "VirtualMachine" },
            { "PromoteDisks_Task", "VirtualMachine" },
            { "RelocateVM_Task", "VirtualMachine" },
            { "MigrateVM_Task", "VirtualMachine" },
            { "QueryConfigOptionDescriptor", "EnvironmentBrowser" },
            { "QueryConfigTarget", "EnvironmentBrowser" }
        };

        private bool TryVmOperation(string operation, XElement request, ManagedObject target, out object answer)
        {
            answer = null;
            if (!Receives(s_vmOperations, operation, target))
            {
                return false;
            }
            switch (operation)
            {
                case "CreateVM_Task":
                    answer = StartTask(target, "Folder.createVm", () => CreateVm(target, request.Element(V + "config"), Optional(request, "pool"), Optional(request, "host")));
                    break;
                case "CreateChildVM_Task":
                    answer = StartTask(target, "VirtualApp.createChildVm", () => CreateVm(null, request.Element(V + "config"), target, Optional(request, "host")));
                    break;
                case "CloneVM_Task":
                    answer = StartTask(target, "VirtualMachine.clone", () => Clone(target, m_inventory.Get(request.Element(V + "folder")), request.Text("name"), request.Element(V + "spec")));
                    break;
                case "RegisterVM_Task":
                    answer = StartTask(target, "Folder.registerVm", () => Register(target, request.Text("path"), request.Text("name"), request.Text("asTemplate") == "true", Optional(request, "pool"), Optional(request, "host")));
                    break;
                case "UnregisterVM":
                    RequirePowerState(target, "poweredOff", "suspended");
                    m_vms.Remove(target);
                    break;
                case "Destroy_Task":
                    answer = StartTask(target, target.Type + ".destroy", () => Destroy(target));
                    break;
                case "Rename_Task":
                    answer = StartTask(target, target.Type + ".rename", () => Rename(target, request.Text("newName")));
                    break;
                case "UpgradeVM_Task":
                    answer = StartTask(target, "VirtualMachine.upgradeVirtualHardware", () => Upgrade(target, request.Text("version")));
                    break;
                case "CustomizeVM_Task":
                    answer = StartTask(target, "VirtualMachine.customize", () => Customize(target, request.Element(V + "spec")));
                    break;
                case "ShutdownGuest":
                    RequirePowerState(target, "poweredOn");
                    RequireTools(target);
                    SetPowerState(target, "poweredOff", "poweredOn");
                    break;
                case "PromoteDisks_Task":
                    answer = StartTask(target, "VirtualMachine.promoteDisks", () => PromoteDisks(target, request.Text("unlink") == "true", request.Children("disks").Select(d => d.Text("key")).ToList()));
                    break;
                case "RelocateVM_Task":
                    answer = StartTask(target, "VirtualMachine.relocate", () => Relocate(target, request.Element(V + "spec")));
                    break;
                case "MigrateVM_Task":
                    answer = StartTask(target, "VirtualMachine.migrate", () => Migrate(target, Optional(request, "pool"), Optional(request, "host"), request.Text("state")));
                    break;
                case "QueryConfigOptionDescriptor":
                    answer = ConfigOptionDescriptors(target);
                    break;
                case "QueryConfigTarget":
                    answer = ConfigTarget(target, Optional(request, "host"));
                    break;
            }
            return true;
        }

        /// <summary>
        /// Whether the operation is one of the table's, on a receiver of the type the table names.
        /// </summary>
        private static bool Receives(Dictionary<string, string> operations, string operation, ManagedObject target)
        {
            string type;
            if (!operations.TryGetValue(operation, out type))
            {
                return false;
            }
            if (!Inventory.IsA(target.Type, type))
            {
                throw new VimFault("MethodNotFound", "The method " + operation + " is not defined on " + target.Type, Xml.Mor(V + "receiver", target), new XElement(V + "method", operation));
            }
            return true;
        }

        private ManagedObject Optional(XElement request, string name)
        {
            var mor = request?.Element(V + name);
            return mor == null ? null : m_inventory.Get(mor);
        }

        private static VimFault InvalidArgument(string property, string message)
        {
            return new VimFault("InvalidArgument", message, new XElement(V + "invalidProperty", property));
        }

        private static void RequirePowerState(ManagedObject vm, params string[] allowedStates)
        {
            string state = vm.Get("runtime").Text("powerState");
            if (!allowedStates.Contains(state))
            {
                throw new VimFault("InvalidPowerState", "The attempted operation cannot be performed in the current state (" + state + ").",
                    new XElement(V + "requestedState", allowedStates[0]), new XElement(V + "existingState", state));
            }
        }

        private static void RequireTools(ManagedObject vm)
        {
            if (vm.Get("guest")?.Text("guestState") != "running")
            {
                throw new VimFault("ToolsUnavailable", "Cannot complete operation because VMware Tools is not running in this virtual machine.");
            }
        }

        private static void RequireName(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.Length > 80)
            {
                throw new VimFault("InvalidName", "The name '" + name + "' is invalid.", new XElement(V + "name", name ?? ""));
            }
        }

        private List<ManagedObject> OwnerHosts(ManagedObject pool)
        {
            return m_inventory.Get(pool.Get("owner")).References("host").Select(m_inventory.Find).ToList();
        }

        /// <summary>
        /// The host given, which must belong to the pool's compute resource, else the first
        /// connected host of it.
        /// </summary>
        private ManagedObject PickHost(ManagedObject pool, ManagedObject host)
        {
            var hosts = OwnerHosts(pool);
            if (host != null && !hosts.Contains(host))
            {
                throw InvalidArgument("host", "The host " + host.Name + " does not belong to the compute resource of " + pool.Name);
            }
            return host ?? hosts.FirstOrDefault(h => h.Get("runtime")?.Text("connectionState") == "connected")
                ?? throw InvalidArgument("host", "No host of the compute resource of " + pool.Name + " is connected");
        }

        private ManagedObject HostPool(ManagedObject host)
        {
            return m_inventory.Get(m_inventory.Get(host.Get("parent")).Get("resourcePool"));
        }

        private void CopyDatastoreFile(string from, string to)
        {
            string source = m_files.LocalPath(from);
            if (!File.Exists(source))
            {
                throw DatastoreFiles.FileNotFound(from);
            }
            string target = m_files.LocalPath(to);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source, target, true);
        }

        private void MoveDatastoreFile(string from, string to)
        {
            if (m_files.Exists(to))
            {
                throw DatastoreFiles.FileAlreadyExists(to);
            }
            string source = m_files.LocalPath(from);
            if (!File.Exists(source))
            {
                throw DatastoreFiles.FileNotFound(from);
            }
            string target = m_files.LocalPath(to);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Move(source, target);
        }

        private static string FileName(string datastorePath)
        {
            return datastorePath.Substring(Math.Max(datastorePath.LastIndexOf('/'), datastorePath.IndexOf(']')) + 1).Trim();
        }

        private static bool IsIndependent(XElement disk)
        {
            return (disk.Element(V + "backing")?.Text("diskMode") ?? "").StartsWith("independent");
        }

        /// <summary>
        /// A virtual machine from a config spec, with its home folder and the disks the spec
        /// creates named after it, in the folder or (with no folder) the vApp given as pool.
        /// </summary>
        private XElement CreateVm(ManagedObject folder, XElement spec, ManagedObject pool, ManagedObject host)
        {
            if (pool == null)
            {
                throw InvalidArgument("pool", "A resource pool is required");
            }
            host = PickHost(pool, host);
            string name = spec.Text("name");
            RequireName(name);
            if (folder != null)
            {
                RequireChildType(folder, "VirtualMachine");
            }
            m_inventory.RequireUniqueName(folder ?? pool, name);
            string vmPathName = spec.Element(V + "files")?.Text("vmPathName")?.Trim() ?? throw InvalidArgument("files.vmPathName", "The spec names no configuration file");
            string vmx = vmPathName.EndsWith(".vmx") ? vmPathName : vmPathName.EndsWith("]") ? vmPathName + " " + name + "/" + name + ".vmx" : vmPathName.TrimEnd('/') + "/" + name + ".vmx";
            if (m_files.Exists(vmx))
            {
                throw DatastoreFiles.FileAlreadyExists(vmx);
            }

            var config = VirtualMachines.NewConfig(name, spec.Text("guestId") ?? "otherGuest64", spec.Text("version") ?? VirtualMachines.VersionKey(VirtualMachines.HardwareVersion(host)),
                vmx, spec.Text("numCPUs") ?? "1", spec.Text("memoryMB") ?? "1024");
            foreach (var property in new[] { "uuid", "instanceUuid" }.Where(p => spec.Text(p) != null))
            {
                config.SetElementValue(V + property, spec.Text(property));
            }
            string home = VirtualMachines.Folder(vmx);
            int unit = 0;
            foreach (var fileName in spec.Children("deviceChange").Where(c => c.Text("fileOperation") == "create").Select(c => c.Element(V + "device").Element(V + "backing")?.Element(V + "fileName")))
            {
                if (fileName != null && (fileName.Value.Trim() == "" || fileName.Value.Trim().EndsWith("]")))
                {
                    string datastore = fileName.Value.Trim() == "" ? "[" + VirtualMachines.DatastoreName(vmx) + "]" : fileName.Value.Trim();
                    fileName.Value = datastore + " " + home.Substring(home.IndexOf(']') + 1).Trim() + "/" + name + (unit++ == 0 ? "" : "_" + (unit - 1)) + ".vmdk";
                }
            }

            if (!m_files.Exists(home))
            {
                m_files.MakeDirectory(home, true);
            }
            var vm = m_vms.Create(config, folder, pool, host);
            try
            {
                Reconfigure(vm, spec);
            }
            catch (VimFault)
            {
                m_vms.Remove(vm);
                throw;
            }
            return Xml.TypedMor(V + "result", vm);
        }

        /// <summary>
        /// A copy of the virtual machine (or of its state at spec.snapshot) in a home folder of
        /// its name: disks copied, or with diskMoveType createNewChildDiskBacking new empty child
        /// disks whose backing's parent is the source disk (the snapshot's copy of it).
        /// </summary>
        private XElement Clone(ManagedObject source, ManagedObject folder, string name, XElement spec)
        {
            RequireChildType(folder, "VirtualMachine");
            RequireName(name);
            m_inventory.RequireUniqueName(folder, name);
            var location = spec.Element(V + "location");
            var snapshot = Optional(spec, "snapshot");
            var sourceConfig = (snapshot ?? source).Get("config");
            var pool = Optional(location, "pool");
            if (pool == null && source.Get("config").Text("template") == "true")
            {
                throw InvalidArgument("spec.location.pool", "A clone of a template needs a resource pool");
            }
            pool = pool ?? m_inventory.Get(source.Get("resourcePool"));
            var sourceHost = m_inventory.Find(source.Get("runtime").Text("host"));
            var host = PickHost(pool, Optional(location, "host") ?? (OwnerHosts(pool).Contains(sourceHost) ? sourceHost : null));
            string datastore = Optional(location, "datastore")?.Name ?? VirtualMachines.DatastoreName(sourceConfig.Element(V + "files").Text("vmPathName"));
            string vmx = "[" + datastore + "] " + name + "/" + name + ".vmx";
            if (m_files.Exists(VirtualMachines.Folder(vmx)))
            {
                throw DatastoreFiles.FileAlreadyExists(VirtualMachines.Folder(vmx));
            }

            var config = new XElement(sourceConfig);
            config.SetElementValue(V + "name", name);
            config.SetElementValue(V + "uuid", Guid.NewGuid().ToString());
            config.SetElementValue(V + "instanceUuid", Guid.NewGuid().ToString());
            config.SetElementValue(V + "template", spec.Text("template") == "true" ? "true" : "false");
            config.SetElementValue(V + "changeVersion", VirtualMachines.Now());
            config.Element(V + "files").SetElementValue(V + "vmPathName", vmx);
            m_files.MakeDirectory(VirtualMachines.Folder(vmx), true);
            bool linked = location?.Text("diskMoveType") == "createNewChildDiskBacking";
            int unit = 0;
            foreach (var disk in VirtualMachines.Disks(config))
            {
                var backing = disk.Element(V + "backing");
                string from = snapshot == null || IsIndependent(disk) ? backing.Text("fileName") : SnapshotDisk(backing.Text("fileName"), snapshot);
                var locator = location.Children("disk").FirstOrDefault(d => d.Text("diskId") == disk.Text("key"));
                string diskDatastore = locator == null ? datastore : m_inventory.Get(locator.Element(V + "datastore")).Name;
                string to = "[" + diskDatastore + "] " + name + "/" + name + (unit == 0 ? "" : "_" + unit) + ".vmdk";
                unit++;
                if (linked)
                {
                    m_files.CreateFile(to);
                    backing.Add(new XElement(backing) { Name = V + "parent" });
                    backing.Element(V + "parent").SetElementValue(V + "fileName", from);
                }
                else
                {
                    CopyDatastoreFile(from, to);
                }
                backing.SetElementValue(V + "fileName", to);
                backing.Element(V + "uuid")?.Remove();
                backing.Element(V + "changeId")?.Remove();
            }

            var vm = m_vms.Create(config, folder, pool, host);
            if (spec.Element(V + "config") != null)
            {
                Reconfigure(vm, spec.Element(V + "config"));
            }
            if (spec.Text("powerOn") == "true")
            {
                SetPowerState(vm, "poweredOn", "poweredOff");
            }
            return Xml.TypedMor(V + "result", vm);
        }

        /// <summary>
        /// The virtual machine whose config the .vmx holds, as the stand-in writes it.
        /// </summary>
        private XElement Register(ManagedObject folder, string path, string name, bool asTemplate, ManagedObject pool, ManagedObject host)
        {
            RequireChildType(folder, "VirtualMachine");
            if (!File.Exists(m_files.LocalPath(path)))
            {
                throw DatastoreFiles.FileNotFound(path);
            }
            if (m_inventory.OfType("VirtualMachine").Any(vm => vm.Get("config").Element(V + "files").Text("vmPathName") == path))
            {
                throw new VimFault("AlreadyExists", "The virtual machine " + path + " is already registered.", new XElement(V + "name", path));
            }
            XElement config;
            try
            {
                config = XElement.Load(m_files.LocalPath(path));
            }
            catch (System.Xml.XmlException)
            {
                throw InvalidArgument("path", path + " is not a virtual machine configuration file");
            }
            if (pool == null && (host == null || !asTemplate))
            {
                throw InvalidArgument("pool", "A resource pool is required");
            }
            pool = pool ?? HostPool(host);
            host = PickHost(pool, host);
            name = name ?? config.Text("name");
            RequireName(name);
            m_inventory.RequireUniqueName(folder, name);
            config.SetElementValue(V + "name", name);
            config.SetElementValue(V + "template", asTemplate ? "true" : "false");
            config.Element(V + "files").SetElementValue(V + "vmPathName", path);
            return Xml.TypedMor(V + "result", m_vms.Create(config, folder, pool, host));
        }

        /// <summary>
        /// A virtual machine is deleted with its files; a folder or vApp with its virtual
        /// machines, vApps and folders; a resource pool hands its pools and virtual machines to
        /// its parent.
        /// </summary>
        private XElement Destroy(ManagedObject entity)
        {
            var parent = m_inventory.Find(entity.Get("parent")?.Value);
            switch (entity.Type)
            {
                case "VirtualMachine":
                    RequirePowerState(entity, "poweredOff", "suspended");
                    DeleteVmFiles(entity);
                    m_vms.Remove(entity);
                    break;
                case "VirtualApp":
                    foreach (var member in entity.References("resourcePool").Concat(entity.References("vm")).Select(m_inventory.Find).ToList())
                    {
                        Destroy(member);
                    }
                    m_inventory.Remove(entity);
                    break;
                case "ResourcePool":
                    if (parent == null || !Inventory.IsA(parent.Type, "ResourcePool"))
                    {
                        throw new VimFault("NotSupported", "The root resource pool of a compute resource cannot be destroyed.");
                    }
                    foreach (var vm in entity.References("vm").Select(m_inventory.Find).ToList())
                    {
                        m_vms.Place(vm, parent, m_inventory.Find(vm.Get("runtime").Text("host")));
                    }
                    foreach (var pool in entity.References("resourcePool").Select(m_inventory.Find).ToList())
                    {
                        MovePool(pool, parent);
                    }
                    m_inventory.Remove(entity);
                    break;
                case "Folder":
                    if (parent == null || parent.Type == "Datacenter")
                    {
                        throw new VimFault("NotSupported", "The folder " + entity.Name + " cannot be destroyed.");
                    }
                    if (!HoldsOnlyVms(entity))
                    {
                        throw new VimFault("ResourceInUse", "The folder " + entity.Name + " holds objects that cannot be destroyed with it.", new XElement(V + "name", entity.Name));
                    }
                    foreach (var child in entity.References("childEntity").Select(m_inventory.Find).ToList())
                    {
                        Destroy(child);
                    }
                    m_inventory.Remove(entity);
                    break;
                default:
                    throw new VimFault("NotSupported", "The stand-in does not destroy a " + entity.Type);
            }
            return null;
        }

        private bool HoldsOnlyVms(ManagedObject folder)
        {
            return folder.References("childEntity").Select(m_inventory.Find)
                .All(child => child.Type == "VirtualMachine" || child.Type == "VirtualApp" || (child.Type == "Folder" && HoldsOnlyVms(child)));
        }

        /// <summary>
        /// Deletes the disks no other virtual machine uses, the snapshot files, the .vmx and the
        /// home folder once empty.
        /// </summary>
        private void DeleteVmFiles(ManagedObject vm)
        {
            var config = vm.Get("config");
            var usedElsewhere = m_inventory.OfType("VirtualMachine").Where(other => other != vm)
                .SelectMany(other => VirtualMachines.Disks(other.Get("config"))).Select(d => d.Element(V + "backing")?.Text("fileName")).ToList();
            DeleteSnapshotFiles(vm, m_inventory.OfType("VirtualMachineSnapshot").Where(s => s.Get("vm").Value == vm.Id).ToList());
            string vmx = config.Element(V + "files").Text("vmPathName");
            foreach (var file in VirtualMachines.Disks(config).Select(d => d.Element(V + "backing")?.Text("fileName")).Where(f => f != null && !usedElsewhere.Contains(f)).Concat(new[] { vmx }))
            {
                if (m_files.Exists(file))
                {
                    m_files.Delete(file);
                }
            }
            DeleteIfEmpty(VirtualMachines.Folder(vmx));
        }

        private void DeleteIfEmpty(string datastoreFolder)
        {
            string local = m_files.LocalPath(datastoreFolder);
            if (Directory.Exists(local) && !Directory.EnumerateFileSystemEntries(local).Any() && local != Path.Combine(m_files.Root, VirtualMachines.DatastoreName(datastoreFolder)))
            {
                Directory.Delete(local);
            }
        }

        private XElement Rename(ManagedObject entity, string newName)
        {
            RequireName(newName);
            var container = m_inventory.Find((entity.Get("parentVApp") ?? entity.Get("parentFolder") ?? entity.Get("parent"))?.Value);
            if (container != null)
            {
                m_inventory.RequireUniqueName(container, newName, entity, entity.Type == "ResourcePool");
            }
            if (entity.Type == "Datastore")
            {
                RenameDatastore(entity, newName);
            }
            entity.SetString("name", newName);
            if (entity.Type == "VirtualMachine")
            {
                entity.Get("config").SetElementValue(V + "name", newName);
                m_vms.Refresh(entity);
            }
            return null;
        }

        /// <summary>
        /// The datastore's folder takes the new name, and every path on it follows.
        /// </summary>
        private void RenameDatastore(ManagedObject datastore, string newName)
        {
            string oldPrefix = "[" + datastore.Name + "]";
            Directory.Move(Path.Combine(m_files.Root, datastore.Name), Path.Combine(m_files.Root, newName));
            foreach (var summary in new[] { datastore.Get("summary"), datastore.Get("info") }.Where(s => s != null))
            {
                summary.SetElementValue(V + "name", newName);
            }
            foreach (var value in m_inventory.OfType("ManagedObject").SelectMany(mo => mo.Properties.Values).SelectMany(p => p.DescendantsAndSelf())
                .Where(e => !e.HasElements && e.Value.StartsWith(oldPrefix)).ToList())
            {
                value.Value = "[" + newName + "]" + value.Value.Substring(oldPrefix.Length);
            }
        }

        private XElement Upgrade(ManagedObject vm, string version)
        {
            RequirePowerState(vm, "poweredOff");
            var config = vm.Get("config");
            int newest = VirtualMachines.HardwareVersion(m_inventory.Find(vm.Get("runtime").Text("host")));
            int wanted = version == null ? newest : int.Parse(version.Substring(version.IndexOf('-') + 1));
            if (wanted > newest)
            {
                throw InvalidArgument("version", "The host does not run virtual hardware " + version);
            }
            if (wanted <= int.Parse(config.Text("version").Substring(4)))
            {
                throw new VimFault("AlreadyUpgraded", "The virtual machine is already at virtual hardware " + config.Text("version"));
            }
            config.SetElementValue(V + "version", VirtualMachines.VersionKey(wanted));
            config.SetElementValue(V + "changeVersion", VirtualMachines.Now());
            m_vms.Refresh(vm);
            return null;
        }

        /// <summary>
        /// The guest takes the host name and the addresses of the customization spec, one
        /// network adapter setting per adapter.
        /// </summary>
        private XElement Customize(ManagedObject vm, XElement spec)
        {
            RequirePowerState(vm, "poweredOff");
            var nics = vm.Get("config").Element(V + "hardware").Elements(V + "device").Where(d => d.Element(V + "macAddress") != null).ToList();
            var settings = spec.Children("nicSettingMap").ToList();
            if (settings.Count > nics.Count)
            {
                throw new VimFault("NicSettingMismatch", "The customization specification has " + settings.Count + " network adapter settings; the virtual machine has " + nics.Count + " adapters.",
                    new XElement(V + "numberOfNicsInSpec", settings.Count), new XElement(V + "numberOfNicsInVM", nics.Count));
            }
            var guest = vm.Get("guest");
            var identity = spec.Element(V + "identity");
            string hostName = (identity?.Element(V + "hostName") ?? identity?.Element(V + "userData")?.Element(V + "computerName"))?.Text("name");
            if (hostName != null)
            {
                guest.SetElementValue(V + "hostName", hostName);
            }
            guest.Elements(V + "net").Remove();
            var addresses = settings.Select(s => s.Element(V + "adapter")?.Element(V + "ip")?.Text("ipAddress")).ToList();
            for (int i = 0; i < settings.Count; i++)
            {
                guest.Add(new XElement(V + "net",
                    new XElement(V + "network", nics[i].Element(V + "backing")?.Text("deviceName")),
                    addresses[i] == null ? null : new XElement(V + "ipAddress", addresses[i]),
                    new XElement(V + "macAddress", nics[i].Text("macAddress")),
                    new XElement(V + "connected", "true"),
                    new XElement(V + "deviceConfigId", nics[i].Text("key"))));
            }
            guest.SetElementValue(V + "ipAddress", addresses.FirstOrDefault(a => a != null));
            return null;
        }

        /// <summary>
        /// With unlink, each child disk takes in its parent's data under its own and leaves the parent.
        /// </summary>
        private XElement PromoteDisks(ManagedObject vm, bool unlink, List<string> diskKeys)
        {
            RequirePowerState(vm, "poweredOff");
            foreach (var disk in VirtualMachines.Disks(vm.Get("config")).Where(d => d.Element(V + "backing")?.Element(V + "parent") != null && (diskKeys.Count == 0 || diskKeys.Contains(d.Text("key")))))
            {
                if (!unlink)
                {
                    continue;
                }
                var backing = disk.Element(V + "backing");
                string child = m_files.LocalPath(backing.Text("fileName"));
                byte[] data = File.ReadAllBytes(m_files.LocalPath(backing.Element(V + "parent").Text("fileName")));
                byte[] written = File.ReadAllBytes(child);
                Array.Resize(ref data, Math.Max(data.Length, written.Length));
                for (int offset = 0; offset < written.Length; offset += c_blockSize)
                {
                    int length = Math.Min(c_blockSize, written.Length - offset);
                    if (written.Skip(offset).Take(length).Any(b => b != 0))
                    {
                        Array.Copy(written, offset, data, offset, length);
                    }
                }
                File.WriteAllBytes(child, data);
                backing.Element(V + "parent").Remove();
            }
            m_vms.Refresh(vm);
            return null;
        }

        /// <summary>
        /// Moves the virtual machine's home (with spec.datastore) and disks (each to its
        /// locator's datastore, else the home's) into a folder of its name, and places it on the
        /// spec's pool, host and folder.
        /// </summary>
        private XElement Relocate(ManagedObject vm, XElement spec)
        {
            var config = vm.Get("config");
            string name = config.Text("name");
            var datastore = Optional(spec, "datastore");
            var pool = Optional(spec, "pool");
            var host = Optional(spec, "host");
            var folder = Optional(spec, "folder");
            PlaceVm(vm, pool, host);
            if (folder != null)
            {
                MoveIntoFolder(folder, vm);
            }
            string oldHome = VirtualMachines.Folder(config.Element(V + "files").Text("vmPathName"));
            foreach (var disk in VirtualMachines.Disks(config))
            {
                var locator = spec.Children("disk").FirstOrDefault(d => d.Text("diskId") == disk.Text("key"));
                var target = locator == null ? datastore : m_inventory.Get(locator.Element(V + "datastore"));
                var backing = disk.Element(V + "backing");
                string to = target == null ? null : "[" + target.Name + "] " + name + "/" + FileName(backing.Text("fileName"));
                if (to != null && to != backing.Text("fileName"))
                {
                    MoveDatastoreFile(backing.Text("fileName"), to);
                    backing.SetElementValue(V + "fileName", to);
                }
            }
            string vmx = config.Element(V + "files").Text("vmPathName");
            if (datastore != null && VirtualMachines.DatastoreName(vmx) != datastore.Name)
            {
                string newVmx = "[" + datastore.Name + "] " + name + "/" + FileName(vmx);
                MoveDatastoreFile(vmx, newVmx);
                config.Element(V + "files").SetElementValue(V + "vmPathName", newVmx);
            }
            m_vms.Refresh(vm);
            DeleteIfEmpty(oldHome);
            return null;
        }

        private XElement Migrate(ManagedObject vm, ManagedObject pool, ManagedObject host, string state)
        {
            if (state != null)
            {
                RequirePowerState(vm, state);
            }
            PlaceVm(vm, pool, host);
            m_vms.Refresh(vm);
            return null;
        }

        /// <summary>
        /// The pool defaults to the virtual machine's own if it holds the host, else the host's
        /// compute resource's; the host to the virtual machine's own if in the pool.
        /// </summary>
        private void PlaceVm(ManagedObject vm, ManagedObject pool, ManagedObject host)
        {
            var currentPool = m_inventory.Get(vm.Get("resourcePool"));
            var currentHost = m_inventory.Find(vm.Get("runtime").Text("host"));
            pool = pool ?? (host == null || OwnerHosts(currentPool).Contains(host) ? currentPool : HostPool(host));
            host = ConnectedHost(PickHost(pool, host ?? (OwnerHosts(pool).Contains(currentHost) ? currentHost : null)));
            m_vms.Place(vm, pool, host);
        }

        private ManagedObject EnvironmentOwner(ManagedObject environmentBrowser)
        {
            return m_inventory.OfType("ComputeResource").First(c => c.Get("environmentBrowser")?.Value == environmentBrowser.Id);
        }

        /// <summary>
        /// One descriptor per virtual hardware version the compute resource's hosts run.
        /// </summary>
        private XElement[] ConfigOptionDescriptors(ManagedObject environmentBrowser)
        {
            var hosts = EnvironmentOwner(environmentBrowser).References("host").Select(m_inventory.Find).ToList();
            int newest = hosts.Max(VirtualMachines.HardwareVersion);
            return VirtualMachines.HardwareVersions.Where(v => int.Parse(v[1]) <= newest).Select(v => new XElement(V + "returnval",
                new XElement(V + "key", VirtualMachines.VersionKey(int.Parse(v[1]))),
                new XElement(V + "description", "ESXi " + v[0] + " virtual machine"),
                hosts.Where(h => VirtualMachines.HardwareVersion(h) >= int.Parse(v[1])).Select(h => Xml.Mor(V + "host", h)),
                new XElement(V + "createSupported", "true"),
                new XElement(V + "defaultConfigOption", int.Parse(v[1]) == newest ? "true" : "false"),
                new XElement(V + "runSupported", "true"),
                new XElement(V + "upgradeSupported", "true"))).ToArray();
        }

        /// <summary>
        /// The CPUs and memory of the host (or the largest host of the compute resource) and the
        /// datastores and networks it reaches.
        /// </summary>
        private XElement ConfigTarget(ManagedObject environmentBrowser, ManagedObject host)
        {
            var owner = EnvironmentOwner(environmentBrowser);
            var source = host ?? owner;
            var hardware = (host == null ? owner.References("host").Select(m_inventory.Find).ToList() : new List<ManagedObject> { host })
                .Select(h => h.Get("hardware")).OrderByDescending(h => (long)h.Element(V + "memorySize")).First();
            var cpu = hardware.Element(V + "cpuInfo");
            return new XElement(V + "returnval",
                new XElement(V + "numCpus", cpu.Text("numCpuThreads")),
                new XElement(V + "numCpuCores", cpu.Text("numCpuCores")),
                new XElement(V + "numNumaNodes", cpu.Text("numCpuPackages")),
                new XElement(V + "smcPresent", "false"),
                source.References("datastore").Select(m_inventory.Find).Select(ds => new XElement(V + "datastore",
                    new XElement(V + "name", ds.Name),
                    ds.Get("summary").Renamed(V + "datastore"),
                    ds.Get("capability")?.Renamed(V + "capability"),
                    new XElement(V + "maxFileSize", ds.Get("info")?.Text("maxFileSize") ?? ds.Get("summary").Text("capacity")),
                    new XElement(V + "mode", ds.Get("host")?.Elements().Select(m => m.Element(V + "mountInfo")).FirstOrDefault(m => host == null || m.Parent.Text("key") == host.Id)?.Text("accessMode")),
                    new XElement(V + "vStorageSupport", "vStorageUnknown"))),
                source.References("network").Select(m_inventory.Find).Select(n => new XElement(V + "network",
                    new XElement(V + "name", n.Name),
                    new XElement(V + "network", Xml.Mor(V + "network", n), new XElement(V + "name", n.Name), new XElement(V + "accessible", "true")))),
                new XElement(V + "maxMemMBOptimalPerf", (long)hardware.Element(V + "memorySize") / (1024 * 1024)));
        }
    }
}
