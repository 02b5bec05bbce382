// Stands in for vCenter: the datastore file operations on the datastores' folders - copy and
// move files and folders, move virtual disks, refresh the datastores' space, and turn a
// namespace path into a path under the datastore's uuid.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private static readonly Dictionary<string, string> s_datastoreFileOperations = new Dictionary<string, string>
        {
            { "CopyDatastoreFile_Task", "FileManager" },
            { "MoveDatastoreFile_Task", "FileManager" },
            { "MoveVirtualDisk_Task", "VirtualDiskManager" },
            { "RefreshDatastore", "Datastore" },
            { "RefreshDatastoreStorageInfo", "Datastore" },
            { "RefreshStorageSystem", "HostStorageSystem" },
            { "ConvertNamespacePathToUuidPath", "DatastoreNamespaceManager" }
        };

        private bool TryDatastoreFileOperation(string operation, XElement request, ManagedObject target, out object answer)
        {
            answer = null;
            if (!Receives(s_datastoreFileOperations, operation, target))
            {
                return false;
            }
            switch (operation)
            {
                case "CopyDatastoreFile_Task":
                    answer = StartTask(target, "FileManager.copy", () => CopyOrMove(request.Text("sourceName"), request.Text("destinationName"), request.Text("force") == "true", false));
                    break;
                case "MoveDatastoreFile_Task":
                    answer = StartTask(target, "FileManager.move", () => CopyOrMove(request.Text("sourceName"), request.Text("destinationName"), request.Text("force") == "true", true));
                    break;
                case "MoveVirtualDisk_Task":
                    answer = StartTask(target, "VirtualDiskManager.moveVirtualDisk", () => MoveVirtualDisk(request.Text("sourceName"), request.Text("destName"), request.Text("force") == "true"));
                    break;
                case "RefreshDatastore":
                    RefreshDatastore(target, false);
                    break;
                case "RefreshDatastoreStorageInfo":
                    RefreshDatastore(target, true);
                    break;
                case "RefreshStorageSystem":
                    foreach (var datastore in HostManagers.Host(m_inventory, target).References("datastore").Select(m_inventory.Find))
                    {
                        RefreshDatastore(datastore, false);
                    }
                    break;
                case "ConvertNamespacePathToUuidPath":
                    answer = new XElement(V + "returnval", UuidPath(m_inventory.Get(request.Element(V + "datacenter")), request.Text("namespaceUrl")));
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies or moves a file or folder; the destination's folder must exist, and an
        /// existing destination is replaced only with force.
        /// </summary>
        private XElement CopyOrMove(string sourceName, string destinationName, bool force, bool move)
        {
            string source = m_files.LocalPath(sourceName);
            string destination = m_files.LocalPath(destinationName);
            if (!File.Exists(source) && !Directory.Exists(source))
            {
                throw DatastoreFiles.FileNotFound(sourceName);
            }
            if (!Directory.Exists(Path.GetDirectoryName(destination)))
            {
                throw DatastoreFiles.FileNotFound(VirtualMachines.Folder(destinationName));
            }
            if (m_files.Exists(destinationName))
            {
                if (!force)
                {
                    throw DatastoreFiles.FileAlreadyExists(destinationName);
                }
                m_files.Delete(destinationName);
            }
            if (File.Exists(source))
            {
                if (move)
                {
                    File.Move(source, destination);
                }
                else
                {
                    File.Copy(source, destination);
                }
            }
            else if (move)
            {
                Directory.Move(source, destination);
            }
            else
            {
                foreach (var folder in Directory.GetDirectories(source, "*", SearchOption.AllDirectories).Prepend(source))
                {
                    Directory.CreateDirectory(destination + folder.Substring(source.Length));
                }
                foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    File.Copy(file, destination + file.Substring(source.Length));
                }
            }
            return null;
        }

        /// <summary>
        /// A disk that a powered-on virtual machine uses is locked.
        /// </summary>
        private XElement MoveVirtualDisk(string sourceName, string destinationName, bool force)
        {
            if (!sourceName.EndsWith(".vmdk") || !destinationName.EndsWith(".vmdk"))
            {
                throw new VimFault("InvalidDatastorePath", "A virtual disk path ends in .vmdk", new XElement(V + "datastorePath", sourceName.EndsWith(".vmdk") ? destinationName : sourceName));
            }
            if (m_inventory.OfType("VirtualMachine").Any(vm => vm.Get("runtime").Text("powerState") == "poweredOn"
                && VirtualMachines.Disks(vm.Get("config")).Any(d => d.Element(V + "backing")?.Text("fileName") == sourceName)))
            {
                throw new VimFault("FileLocked", "Unable to access file " + sourceName + " since it is locked", new XElement(V + "file", sourceName));
            }
            if (!File.Exists(m_files.LocalPath(sourceName)))
            {
                throw DatastoreFiles.FileNotFound(sourceName);
            }
            return CopyOrMove(sourceName, destinationName, force, true);
        }

        /// <summary>
        /// Free space is the capacity less what the datastore's folder holds; the storage info
        /// also counts the space its thin disks may still take.
        /// </summary>
        private void RefreshDatastore(ManagedObject datastore, bool storageInfo)
        {
            string folder = Path.Combine(m_files.Root, datastore.Name);
            long used = Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length);
            var summary = datastore.Get("summary");
            string freeSpace = ((long)summary.Element(V + "capacity") - used).ToString();
            summary.SetElementValue(V + "freeSpace", freeSpace);
            datastore.Get("info")?.SetElementValue(V + "freeSpace", freeSpace);
            datastore.Get("info")?.SetElementValue(V + "timestamp", VirtualMachines.Now());
            if (storageInfo)
            {
                var thinDisks = m_inventory.OfType("VirtualMachine").SelectMany(vm => VirtualMachines.Disks(vm.Get("config")))
                    .Where(d => d.Element(V + "backing")?.Text("thinProvisioned") == "true" && VirtualMachines.DatastoreName(d.Element(V + "backing").Text("fileName")) == datastore.Name)
                    .GroupBy(d => d.Element(V + "backing").Text("fileName")).Select(g => g.First());
                long uncommitted = thinDisks.Sum(d =>
                {
                    string file = m_files.LocalPath(d.Element(V + "backing").Text("fileName"));
                    return System.Math.Max(0, (long)d.Element(V + "capacityInBytes") - (File.Exists(file) ? new FileInfo(file).Length : 0));
                });
                summary.SetElementValue(V + "uncommitted", uncommitted);
            }
        }

        /// <summary>
        /// "[ds://]/vmfs/volumes/&lt;datastore name, id or uuid&gt;/path" of an existing file or
        /// folder, as the same path under the datastore's uuid (from its URL).
        /// </summary>
        private string UuidPath(ManagedObject datacenter, string namespaceUrl)
        {
            var match = Regex.Match(namespaceUrl ?? "", @"^(ds://)?/vmfs/volumes/([^/]+)/?(.*)$");
            if (!match.Success)
            {
                throw InvalidArgument("namespaceUrl", "Invalid namespace path " + namespaceUrl);
            }
            var datastore = datacenter.References("datastore").Select(m_inventory.Find)
                .FirstOrDefault(ds => ds.Name == match.Groups[2].Value || ds.Id == match.Groups[2].Value || DatastoreUuid(ds) == match.Groups[2].Value)
                ?? throw new VimFault("InvalidDatastore", "The datacenter " + datacenter.Name + " has no datastore " + match.Groups[2].Value, new XElement(V + "name", match.Groups[2].Value));
            string path = "[" + datastore.Name + "] " + match.Groups[3].Value;
            if (!m_files.Exists(path))
            {
                throw DatastoreFiles.FileNotFound(path);
            }
            return match.Groups[1].Value + "/vmfs/volumes/" + DatastoreUuid(datastore) + "/" + match.Groups[3].Value;
        }

        private static string DatastoreUuid(ManagedObject datastore)
        {
            return Regex.Match(datastore.Get("summary").Text("url"), @"/vmfs/volumes/([^/]+)").Groups[1].Value;
        }
    }
}
