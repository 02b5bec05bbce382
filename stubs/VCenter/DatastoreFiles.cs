// Stands in for vCenter: the files of each datastore, kept in a local folder per datastore,
// and the datastore browser's searches over them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class DatastoreFiles
    {
        private readonly Inventory m_inventory;

        public DatastoreFiles(Inventory inventory, string root)
        {
            m_inventory = inventory;
            Root = root;
            foreach (var datastore in inventory.OfType("Datastore"))
            {
                Directory.CreateDirectory(Path.Combine(Root, datastore.Name));
            }
            foreach (var fileName in inventory.OfType("VirtualMachine").SelectMany(vm => vm.Get("config").Descendants(Xml.Vim + "fileName").Concat(vm.Get("config").Descendants(Xml.Vim + "vmPathName"))))
            {
                string localPath = LocalPath(fileName.Value);
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                File.WriteAllBytes(localPath, new byte[0]);
            }
        }

        public string Root { get; }

        /// <summary>
        /// The local path of a "[datastore] folder/file" path.
        /// </summary>
        public string LocalPath(string datastorePath)
        {
            var match = Regex.Match(datastorePath ?? string.Empty, @"^\[([^\]]+)\]\s*(.*)$");
            if (!match.Success)
            {
                throw new VimFault("InvalidDatastorePath", "Invalid datastore path '" + datastorePath + "'", new XElement(Xml.Vim + "datastorePath", datastorePath));
            }
            var datastore = m_inventory.Datastore(match.Groups[1].Value);
            string relative = match.Groups[2].Value.Trim('/').Replace('/', Path.DirectorySeparatorChar);
            string local = Path.GetFullPath(Path.Combine(Root, datastore.Name, relative));
            if (!local.StartsWith(Path.GetFullPath(Path.Combine(Root, datastore.Name))))
            {
                throw new VimFault("InvalidDatastorePath", "Invalid datastore path '" + datastorePath + "'", new XElement(Xml.Vim + "datastorePath", datastorePath));
            }
            return local;
        }

        public static VimFault FileNotFound(string datastorePath)
        {
            return new VimFault("FileNotFound", "File " + datastorePath + " was not found", new XElement(Xml.Vim + "file", datastorePath));
        }

        public static VimFault FileAlreadyExists(string datastorePath)
        {
            return new VimFault("FileAlreadyExists", "Cannot complete the operation because the file or folder " + datastorePath + " already exists", new XElement(Xml.Vim + "file", datastorePath));
        }

        public void MakeDirectory(string datastorePath, bool createParents)
        {
            string local = LocalPath(datastorePath);
            if (Directory.Exists(local) || File.Exists(local))
            {
                throw FileAlreadyExists(datastorePath);
            }
            if (!createParents && !Directory.Exists(Path.GetDirectoryName(local)))
            {
                throw FileNotFound(datastorePath);
            }
            Directory.CreateDirectory(local);
        }

        public void Delete(string datastorePath)
        {
            string local = LocalPath(datastorePath);
            if (Directory.Exists(local))
            {
                Directory.Delete(local, true);
            }
            else if (File.Exists(local))
            {
                File.Delete(local);
            }
            else
            {
                throw FileNotFound(datastorePath);
            }
        }

        public void CreateFile(string datastorePath)
        {
            string local = LocalPath(datastorePath);
            if (File.Exists(local))
            {
                throw new VimFault("FileAlreadyExists", "The file " + datastorePath + " already exists", new XElement(Xml.Vim + "file", datastorePath));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllBytes(local, new byte[0]);
        }

        public bool Exists(string datastorePath)
        {
            string local = LocalPath(datastorePath);
            return File.Exists(local) || Directory.Exists(local);
        }

        /// <summary>
        /// The search results of the folder and, with subFolders, of every folder below it.
        /// </summary>
        public List<XElement> Search(ManagedObject datastore, string datastorePath, XElement searchSpec, bool subFolders)
        {
            string folder = LocalPath(datastorePath);
            if (!Directory.Exists(folder))
            {
                throw FileNotFound(datastorePath);
            }
            var folders = new List<string> { folder };
            if (subFolders)
            {
                folders.AddRange(Directory.GetDirectories(folder, "*", SearchOption.AllDirectories));
            }
            string datastoreRoot = Path.Combine(Root, datastore.Name);
            return folders.Select(f => SearchFolder(datastore, "[" + datastore.Name + "] " + f.Substring(datastoreRoot.Length).Trim(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/'), f, searchSpec)).ToList();
        }

        private XElement SearchFolder(ManagedObject datastore, string folderPath, string folder, XElement searchSpec)
        {
            var queries = searchSpec.Children("query").Select(q => q.TypeName() ?? "FileQuery").ToList();
            var details = searchSpec.Element(Xml.Vim + "details");
            var patterns = searchSpec.Children("matchPattern").Select(p => new Regex("^" + Regex.Escape(p.Value).Replace(@"\*", ".*").Replace(@"\?", ".") + "$")).ToList();
            var result = new XElement(Xml.Vim + "returnval", Xml.Mor(Xml.Vim + "datastore", datastore), new XElement(Xml.Vim + "folderPath", folderPath));

            foreach (var entry in Directory.GetFileSystemEntries(folder).OrderBy(e => e, StringComparer.Ordinal))
            {
                string name = Path.GetFileName(entry);
                if (patterns.Count > 0 && !patterns.Any(p => p.IsMatch(name)))
                {
                    continue;
                }
                bool isFolder = Directory.Exists(entry);
                bool isDisk = !isFolder && name.EndsWith(".vmdk", StringComparison.OrdinalIgnoreCase);
                string type = isFolder && queries.Contains("FolderFileQuery") ? "FolderFileInfo"
                    : isDisk && queries.Contains("VmDiskFileQuery") ? "VmDiskFileInfo"
                    : queries.Count == 0 || queries.Contains("FileQuery") ? "FileInfo"
                    : null;
                if (type == null)
                {
                    continue;
                }

                var file = Xml.Typed(Xml.Vim + "file", type, new XElement(Xml.Vim + "path", name), new XElement(Xml.Vim + "friendlyName", name));
                if (details?.Text("fileSize") == "true")
                {
                    file.Add(new XElement(Xml.Vim + "fileSize", isFolder ? 0 : new FileInfo(entry).Length));
                }
                if (details?.Text("modification") == "true")
                {
                    file.Add(new XElement(Xml.Vim + "modification", XmlConvert.ToString(File.GetLastWriteTimeUtc(entry), XmlDateTimeSerializationMode.Utc)));
                }
                if (type == "VmDiskFileInfo")
                {
                    file.Add(new XElement(Xml.Vim + "capacityKb", DiskCapacityKb(folderPath.TrimEnd() + (folderPath.EndsWith("]") ? " " : "/") + name, entry)));
                }
                result.Add(file);
            }
            return result;
        }

        /// <summary>
        /// The capacity of the disk a virtual machine has on the file, else the file's size.
        /// </summary>
        private long DiskCapacityKb(string datastorePath, string localPath)
        {
            var disk = m_inventory.OfType("VirtualMachine")
                .SelectMany(vm => vm.Get("config")?.Descendants(Xml.Vim + "device") ?? Enumerable.Empty<XElement>())
                .FirstOrDefault(d => d.Element(Xml.Vim + "backing")?.Text("fileName") == datastorePath);
            return (long?)disk?.Element(Xml.Vim + "capacityInKB") ?? new FileInfo(localPath).Length / 1024;
        }
    }
}
