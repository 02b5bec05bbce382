// Stands in for vCenter: snapshots and changed block tracking. A snapshot keeps the virtual
// machine's config and a copy of each (not independent) disk beside it, "<disk>-<id>.vmdk";
// with change tracking on, each disk of a snapshot gets a change id that remembers the disk's
// blocks as they were.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private const int c_blockSize = 64 * 1024;

        private static readonly Dictionary<string, string> s_snapshotOperations = new Dictionary<string, string>
        {
            { "CreateSnapshot_Task", "VirtualMachine" },
            { "RemoveSnapshot_Task", "VirtualMachineSnapshot" },
            { "RemoveAllSnapshots_Task", "VirtualMachine" },
            { "RevertToCurrentSnapshot_Task", "VirtualMachine" },
            { "QueryChangedDiskAreas", "VirtualMachine" }
        };

        /// <summary>
        /// The blocks of a disk when its change id was given: a hash per block, null where
        /// the block held only zeros.
        /// </summary>
        private readonly Dictionary<string, string[]> m_changeIds = new Dictionary<string, string[]>();

        private bool TrySnapshotOperation(string operation, XElement request, ManagedObject target, out object answer)
        {
            answer = null;
            if (!Receives(s_snapshotOperations, operation, target))
            {
                return false;
            }
            switch (operation)
            {
                case "CreateSnapshot_Task":
                    answer = StartTask(target, "VirtualMachine.createSnapshot", () => CreateSnapshot(target, request.Text("name"), request.Text("description"),
                        request.Text("memory") == "true", request.Text("quiesce") == "true"));
                    break;
                case "RemoveSnapshot_Task":
                    answer = StartTask(target, "VirtualMachineSnapshot.remove", () => RemoveSnapshot(target, request.Text("removeChildren") == "true"));
                    break;
                case "RemoveAllSnapshots_Task":
                    answer = StartTask(target, "VirtualMachine.removeAllSnapshots", () =>
                    {
                        var snapshots = m_inventory.OfType("VirtualMachineSnapshot").Where(s => s.Get("vm").Value == target.Id).ToList();
                        DeleteSnapshotFiles(target, snapshots);
                        snapshots.ForEach(m_inventory.Remove);
                        target.Properties.Remove("snapshot");
                        target.Properties.Remove("rootSnapshot");
                        return null;
                    });
                    break;
                case "RevertToCurrentSnapshot_Task":
                    answer = StartTask(target, "VirtualMachine.revertToCurrentSnapshot", () => Revert(target, request.Text("suppressPowerOn") == "true"));
                    break;
                case "QueryChangedDiskAreas":
                    answer = ChangedDiskAreas(target, Optional(request, "snapshot"), request.Text("deviceKey"), (long)request.Element(V + "startOffset"), request.Text("changeId"));
                    break;
            }
            return true;
        }

        private static XElement SnapshotNode(ManagedObject vm, ManagedObject snapshot)
        {
            return vm.Get("snapshot").Descendants(V + "snapshot").First(e => e.Value == snapshot.Id).Parent;
        }

        /// <summary>
        /// The copy a snapshot keeps of a disk.
        /// </summary>
        private string SnapshotDisk(string fileName, ManagedObject snapshot)
        {
            int id = (int)SnapshotNode(m_inventory.Get(snapshot.Get("vm")), snapshot).Element(V + "id");
            return (fileName.EndsWith(".vmdk") ? fileName.Substring(0, fileName.Length - 5) : fileName) + "-" + id.ToString("000000") + ".vmdk";
        }

        private static IEnumerable<XElement> SnapshotDisks(XElement config)
        {
            return VirtualMachines.Disks(config).Where(d => !IsIndependent(d) && d.Element(V + "backing")?.Element(V + "fileName") != null);
        }

        /// <summary>
        /// Each block's hash, null for a block of zeros; nothing for a missing file.
        /// </summary>
        private static string[] Blocks(string localPath)
        {
            if (!File.Exists(localPath))
            {
                return new string[0];
            }
            var blocks = new List<string>();
            using (var md5 = MD5.Create())
            using (var file = File.OpenRead(localPath))
            {
                var buffer = new byte[c_blockSize];
                int read;
                while ((read = file.Read(buffer, 0, c_blockSize)) > 0)
                {
                    blocks.Add(buffer.Take(read).All(b => b == 0) ? null : Convert.ToBase64String(md5.ComputeHash(buffer, 0, read)));
                }
            }
            return blocks.ToArray();
        }

        /// <summary>
        /// A snapshot below the current one (or a new root), holding the virtual machine's
        /// config and disks; the power state it keeps is the virtual machine's only with memory.
        /// </summary>
        private XElement CreateSnapshot(ManagedObject vm, string name, string description, bool memory, bool quiesce)
        {
            string powerState = vm.Get("runtime").Text("powerState");
            if (quiesce && powerState == "poweredOn")
            {
                RequireTools(vm);
            }
            var vmConfig = vm.Get("config");
            var missing = SnapshotDisks(vmConfig).Select(d => d.Element(V + "backing").Text("fileName")).FirstOrDefault(f => !m_files.Exists(f));
            if (missing != null)
            {
                throw DatastoreFiles.FileNotFound(missing);
            }
            var info = vm.Get("snapshot");
            if (info == null)
            {
                vm.Set("snapshot", info = Xml.Typed(V + "snapshot", "VirtualMachineSnapshotInfo"));
            }
            int id = info.Descendants(V + "id").Select(e => (int)e).DefaultIfEmpty(0).Max() + 1;
            var snapshot = m_inventory.Add("VirtualMachineSnapshot", "snapshot-" + vm.Id.Substring(vm.Id.IndexOf('-') + 1) + "-" + id);
            var current = m_inventory.Find(info.Text("currentSnapshot"));
            var parentNode = current == null ? info : SnapshotNode(vm, current);
            parentNode.Add(new XElement(V + (current == null ? "rootSnapshotList" : "childSnapshotList"),
                Xml.Mor(V + "snapshot", snapshot),
                Xml.Mor(V + "vm", vm),
                new XElement(V + "name", name),
                new XElement(V + "description", description ?? ""),
                new XElement(V + "id", id),
                new XElement(V + "createTime", VirtualMachines.Now()),
                new XElement(V + "state", memory && powerState == "poweredOn" ? powerState : powerState == "suspended" ? "suspended" : "poweredOff"),
                new XElement(V + "quiesced", quiesce && powerState == "poweredOn" ? "true" : "false")));
            info.Element(V + "currentSnapshot")?.Remove();
            info.AddFirst(Xml.Mor(V + "currentSnapshot", snapshot));
            snapshot.Set("vm", Xml.TypedMor(V + "vm", vm));
            snapshot.Set("childSnapshot", Xml.MorArray(V + "childSnapshot", Enumerable.Empty<ManagedObject>()));

            foreach (var disk in SnapshotDisks(vmConfig))
            {
                var backing = disk.Element(V + "backing");
                string copy = SnapshotDisk(backing.Text("fileName"), snapshot);
                CopyDatastoreFile(backing.Text("fileName"), copy);
                if (vmConfig.Text("changeTrackingEnabled") == "true")
                {
                    string changeId = backing.Text("uuid") + "/" + (m_changeIds.Count + 1);
                    m_changeIds[changeId] = Blocks(m_files.LocalPath(copy));
                    backing.SetElementValue(V + "changeId", changeId);
                }
            }
            snapshot.Set("config", new XElement(vmConfig));
            SyncSnapshots(vm);
            m_vms.Refresh(vm);
            return Xml.TypedMor(V + "result", snapshot);
        }

        /// <summary>
        /// The virtual machine's root snapshots and each snapshot's children, as the tree has them.
        /// </summary>
        private void SyncSnapshots(ManagedObject vm)
        {
            var info = vm.Get("snapshot");
            if (info == null || info.Element(V + "rootSnapshotList") == null)
            {
                vm.Properties.Remove("snapshot");
                vm.Properties.Remove("rootSnapshot");
                return;
            }
            vm.Set("rootSnapshot", Xml.MorArray(V + "rootSnapshot", info.Elements(V + "rootSnapshotList").Select(n => m_inventory.Find(n.Text("snapshot")))));
            foreach (var node in info.Descendants().Where(n => n.Name == V + "rootSnapshotList" || n.Name == V + "childSnapshotList"))
            {
                m_inventory.Find(node.Text("snapshot")).Set("childSnapshot",
                    Xml.MorArray(V + "childSnapshot", node.Elements(V + "childSnapshotList").Select(n => m_inventory.Find(n.Text("snapshot")))));
            }
        }

        private void DeleteSnapshotFiles(ManagedObject vm, List<ManagedObject> snapshots)
        {
            foreach (var snapshot in snapshots)
            {
                foreach (var copy in SnapshotDisks(snapshot.Get("config")).Select(d => SnapshotDisk(d.Element(V + "backing").Text("fileName"), snapshot)).Where(m_files.Exists))
                {
                    m_files.Delete(copy);
                }
            }
        }

        /// <summary>
        /// Removes the snapshot (and with removeChildren its subtree); its children move up to its
        /// parent, which becomes current if the snapshot was.
        /// </summary>
        private XElement RemoveSnapshot(ManagedObject snapshot, bool removeChildren)
        {
            var vm = m_inventory.Get(snapshot.Get("vm"));
            var info = vm.Get("snapshot");
            var node = SnapshotNode(vm, snapshot);
            var removed = (removeChildren ? node.DescendantsAndSelf().Where(n => n.Name == node.Name || n.Name == V + "childSnapshotList") : new[] { node })
                .Select(n => m_inventory.Find(n.Text("snapshot"))).ToList();
            DeleteSnapshotFiles(vm, removed);
            foreach (var child in removeChildren ? new List<XElement>() : node.Elements(V + "childSnapshotList").ToList())
            {
                child.Remove();
                child.Name = node.Name;
                node.AddBeforeSelf(child);
            }
            if (removed.Any(s => s.Id == info.Text("currentSnapshot")))
            {
                info.Element(V + "currentSnapshot").Remove();
                if (node.Parent != info)
                {
                    info.AddFirst(new XElement(node.Parent.Element(V + "snapshot")) { Name = V + "currentSnapshot" });
                }
            }
            node.Remove();
            removed.ForEach(m_inventory.Remove);
            SyncSnapshots(vm);
            return null;
        }

        /// <summary>
        /// The virtual machine takes back the current snapshot's config, disks and power state.
        /// </summary>
        private XElement Revert(ManagedObject vm, bool suppressPowerOn)
        {
            var current = m_inventory.Find(vm.Get("snapshot")?.Text("currentSnapshot"));
            if (current == null)
            {
                throw new VimFault("NotFound", "The virtual machine " + vm.Name + " has no current snapshot.");
            }
            var config = new XElement(current.Get("config"));
            foreach (var disk in SnapshotDisks(config))
            {
                string fileName = disk.Element(V + "backing").Text("fileName");
                CopyDatastoreFile(SnapshotDisk(fileName, current), fileName);
            }
            vm.Set("config", config);
            string state = SnapshotNode(vm, current).Text("state");
            SetPowerState(vm, suppressPowerOn && state == "poweredOn" ? "poweredOff" : state, "poweredOn", "poweredOff", "suspended");
            m_vms.Refresh(vm);
            return null;
        }

        /// <summary>
        /// The areas of the disk (at the snapshot, else now) that differ from its blocks at the
        /// change id, or that hold data for "*", from startOffset on.
        /// </summary>
        private XElement ChangedDiskAreas(ManagedObject vm, ManagedObject snapshot, string deviceKey, long startOffset, string changeId)
        {
            var config = (snapshot ?? vm).Get("config");
            var disk = VirtualMachines.Disks(config).FirstOrDefault(d => d.Text("key") == deviceKey)
                ?? throw InvalidArgument("deviceKey", "The virtual machine has no disk " + deviceKey);
            string fileName = disk.Element(V + "backing").Text("fileName");
            if (vm.Get("config").Text("changeTrackingEnabled") != "true")
            {
                throw new VimFault("FileFault", "Change tracking is not enabled for " + fileName, new XElement(V + "file", fileName));
            }
            string[] baseline = null;
            if (changeId != "*" && !m_changeIds.TryGetValue(changeId ?? "", out baseline))
            {
                throw InvalidArgument("changeId", "Unknown change id " + changeId);
            }
            var blocks = Blocks(m_files.LocalPath(snapshot == null || IsIndependent(disk) ? fileName : SnapshotDisk(fileName, snapshot)));
            long capacity = (long?)disk.Element(V + "capacityInBytes") ?? (long)disk.Element(V + "capacityInKB") * 1024;
            var areas = new List<long[]>();
            for (int i = 0; i < Math.Max(blocks.Length, baseline?.Length ?? 0); i++)
            {
                string now = i < blocks.Length ? blocks[i] : null;
                bool changed = baseline == null ? now != null : now != (i < baseline.Length ? baseline[i] : null);
                long start = Math.Max((long)i * c_blockSize, startOffset);
                long end = Math.Min((long)(i + 1) * c_blockSize, capacity);
                if (!changed || start >= end)
                {
                    continue;
                }
                if (areas.Count > 0 && areas.Last()[0] + areas.Last()[1] == start)
                {
                    areas.Last()[1] += end - start;
                }
                else
                {
                    areas.Add(new[] { start, end - start });
                }
            }
            return new XElement(V + "returnval",
                new XElement(V + "startOffset", startOffset),
                new XElement(V + "length", capacity - startOffset),
                areas.Select(a => new XElement(V + "changedArea", new XElement(V + "start", a[0]), new XElement(V + "length", a[1]))));
        }
    }
}
