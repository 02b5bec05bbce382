// Stands in for vCenter: the guest operations of a powered-on virtual machine whose tools run,
// with the guest account of the data file. Each guest's file system is a folder of the
// stand-in (".guest/<vm id>" under the datastore root; C:\ is "C" on Windows guests), file
// transfers go through /guestFile, and a started program runs on this machine (the guest's own
// file at that path if there is one), its working directory in the guest's folder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private static readonly Dictionary<string, string> s_guestOperations = new Dictionary<string, string>
        {
            { "ListFilesInGuest", "GuestFileManager" },
            { "MakeDirectoryInGuest", "GuestFileManager" },
            { "DeleteFileInGuest", "GuestFileManager" },
            { "DeleteDirectoryInGuest", "GuestFileManager" },
            { "MoveFileInGuest", "GuestFileManager" },
            { "ChangeFileAttributesInGuest", "GuestFileManager" },
            { "InitiateFileTransferToGuest", "GuestFileManager" },
            { "InitiateFileTransferFromGuest", "GuestFileManager" },
            { "StartProgramInGuest", "GuestProcessManager" },
            { "ListProcessesInGuest", "GuestProcessManager" }
        };

        /// <summary>
        /// The programs started in each virtual machine, as GuestProcessInfo.
        /// </summary>
        private readonly Dictionary<string, List<XElement>> m_guestProcesses = new Dictionary<string, List<XElement>>();

        /// <summary>
        /// The local file of each pending transfer, by token, and the size an upload must have
        /// (-1 for a download).
        /// </summary>
        private readonly Dictionary<string, KeyValuePair<string, long>> m_guestTransfers = new Dictionary<string, KeyValuePair<string, long>>();

        /// <summary>
        /// The owner, group and permissions (or hidden and read-only flags) set on guest files.
        /// </summary>
        private readonly Dictionary<string, List<XElement>> m_guestFileAttributes = new Dictionary<string, List<XElement>>();

        private bool TryGuestOperation(string operation, XElement request, ManagedObject target, out object answer)
        {
            answer = null;
            if (!Receives(s_guestOperations, operation, target))
            {
                return false;
            }
            var vm = GuestVm(request);
            string path = request.Text("filePath") ?? request.Text("guestFilePath") ?? request.Text("directoryPath") ?? request.Text("srcFilePath");
            string local = path == null ? null : GuestPath(vm, path);
            switch (operation)
            {
                case "ListFilesInGuest":
                    int index, maxResults;
                    answer = ListGuestFiles(vm, path, local, int.TryParse(request.Text("index"), out index) ? index : 0,
                        int.TryParse(request.Text("maxResults"), out maxResults) ? maxResults : (int?)null, request.Text("matchPattern"));
                    break;
                case "MakeDirectoryInGuest":
                    if (File.Exists(local) || Directory.Exists(local))
                    {
                        throw GuestFileFault("FileAlreadyExists", path, "already exists");
                    }
                    if (request.Text("createParentDirectories") != "true" && !Directory.Exists(Path.GetDirectoryName(local)))
                    {
                        throw GuestFileFault("FileNotFound", path, "has no parent folder");
                    }
                    Directory.CreateDirectory(local);
                    break;
                case "DeleteFileInGuest":
                    RequireGuestFile(path, local);
                    File.Delete(local);
                    break;
                case "DeleteDirectoryInGuest":
                    if (File.Exists(local))
                    {
                        throw GuestFileFault("NotADirectory", path, "is not a folder");
                    }
                    if (!Directory.Exists(local))
                    {
                        throw GuestFileFault("FileNotFound", path, "was not found");
                    }
                    if (request.Text("recursive") != "true" && Directory.EnumerateFileSystemEntries(local).Any())
                    {
                        throw GuestFileFault("DirectoryNotEmpty", path, "is not empty");
                    }
                    Directory.Delete(local, true);
                    break;
                case "MoveFileInGuest":
                    RequireGuestFile(path, local);
                    string destination = GuestPath(vm, request.Text("dstFilePath"));
                    PrepareGuestTarget(request.Text("dstFilePath"), destination, request.Text("overwrite") == "true");
                    File.Move(local, destination);
                    break;
                case "ChangeFileAttributesInGuest":
                    ChangeGuestFileAttributes(path, local, request.Element(V + "fileAttributes"));
                    break;
                case "InitiateFileTransferToGuest":
                    PrepareGuestTarget(path, local, request.Text("overwrite") == "true");
                    answer = new XElement(V + "returnval", GuestTransferUrl(local, (long)request.Element(V + "fileSize")));
                    break;
                case "InitiateFileTransferFromGuest":
                    RequireGuestFile(path, local);
                    answer = new XElement(V + "returnval", GuestFileAttributes(vm, local), new XElement(V + "size", new FileInfo(local).Length), new XElement(V + "url", GuestTransferUrl(local, -1)));
                    break;
                case "StartProgramInGuest":
                    answer = new XElement(V + "returnval", StartGuestProgram(vm, request.Element(V + "auth").Text("username"), request.Element(V + "spec")));
                    break;
                case "ListProcessesInGuest":
                    var pids = request.Children("pids").Select(p => p.Value).ToList();
                    List<XElement> processes;
                    answer = (m_guestProcesses.TryGetValue(vm.Id, out processes) ? processes : new List<XElement>())
                        .Where(p => pids.Count == 0 || pids.Contains(p.Text("pid"))).Select(p => new XElement(p)).ToArray();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Serves a transfer URL once: a PUT of the announced size writes the guest file, a GET reads it.
        /// </summary>
        public void TransferGuestFile(HttpListenerRequest request, HttpListenerResponse response)
        {
            KeyValuePair<string, long> transfer;
            lock (m_inventory.Lock)
            {
                string token = request.QueryString["token"] ?? "";
                if (!m_guestTransfers.TryGetValue(token, out transfer) || (request.HttpMethod == "PUT") != (transfer.Value >= 0))
                {
                    response.StatusCode = 404;
                    return;
                }
                m_guestTransfers.Remove(token);
            }
            if (request.HttpMethod == "PUT")
            {
                if (request.ContentLength64 != transfer.Value)
                {
                    response.StatusCode = 400;
                    return;
                }
                using (var file = File.Create(transfer.Key))
                {
                    request.InputStream.CopyTo(file);
                }
                return;
            }
            using (var file = File.OpenRead(transfer.Key))
            {
                response.ContentLength64 = file.Length;
                file.CopyTo(response.OutputStream);
            }
        }

        /// <summary>
        /// The virtual machine of the request, which must be powered on with its tools running,
        /// and the request's credentials those of its guest account.
        /// </summary>
        private ManagedObject GuestVm(XElement request)
        {
            var vm = m_inventory.Get(request.Element(V + "vm"));
            RequirePowerState(vm, "poweredOn");
            if (vm.Get("guest")?.Text("guestState") != "running")
            {
                throw new VimFault("GuestOperationsUnavailable", "The guest operations agent of " + vm.Name + " could not be contacted.");
            }
            var auth = request.Element(V + "auth");
            var account = m_inventory.About.Elements(V + "guestAccount").FirstOrDefault(a => (string)a.Attribute("vm") == vm.Id);
            if (account == null || auth?.Text("username") != (string)account.Attribute("user") || auth.Text("password") != (string)account.Attribute("password"))
            {
                throw new VimFault("InvalidGuestLogin", "Failed to authenticate with the guest operating system using the supplied credentials.");
            }
            return vm;
        }

        private static bool IsWindowsGuest(ManagedObject vm)
        {
            return (vm.Get("config").Text("guestId") ?? "").StartsWith("win");
        }

        /// <summary>
        /// The guest's root folder; a new guest starts with its temporary folder.
        /// </summary>
        private string GuestRoot(ManagedObject vm)
        {
            string root = Path.Combine(m_files.Root, ".guest", vm.Id);
            if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(Path.Combine(root, IsWindowsGuest(vm) ? Path.Combine("C", "Windows", "Temp") : "tmp"));
            }
            return root;
        }

        /// <summary>
        /// The local path of an absolute guest path.
        /// </summary>
        private string GuestPath(ManagedObject vm, string guestPath)
        {
            var match = IsWindowsGuest(vm) ? Regex.Match(guestPath ?? "", @"^([A-Za-z]):[\\/]*(.*)$") : Regex.Match(guestPath ?? "", @"^/(.*)$");
            if (!match.Success)
            {
                throw InvalidArgument("filePath", "'" + guestPath + "' is not an absolute path of the guest");
            }
            string relative = IsWindowsGuest(vm) ? match.Groups[1].Value.ToUpperInvariant() + "/" + match.Groups[2].Value.Replace('\\', '/') : match.Groups[1].Value;
            string root = GuestRoot(vm);
            string local = Path.GetFullPath(Path.Combine(root, relative.TrimEnd('/').Replace('/', Path.DirectorySeparatorChar)));
            if (!local.StartsWith(root))
            {
                throw InvalidArgument("filePath", "'" + guestPath + "' is outside the guest's file system");
            }
            return local;
        }

        private static VimFault GuestFileFault(string faultType, string guestPath, string problem)
        {
            return new VimFault(faultType, "The guest file " + guestPath + " " + problem + ".", new XElement(V + "file", guestPath));
        }

        private static void RequireGuestFile(string guestPath, string local)
        {
            if (Directory.Exists(local))
            {
                throw GuestFileFault("NotAFile", guestPath, "is a folder");
            }
            if (!File.Exists(local))
            {
                throw GuestFileFault("FileNotFound", guestPath, "was not found");
            }
        }

        private static void PrepareGuestTarget(string guestPath, string local, bool overwrite)
        {
            if (Directory.Exists(local))
            {
                throw GuestFileFault("NotAFile", guestPath, "is a folder");
            }
            if (File.Exists(local) && !overwrite)
            {
                throw GuestFileFault("FileAlreadyExists", guestPath, "already exists");
            }
            if (!Directory.Exists(Path.GetDirectoryName(local)))
            {
                throw GuestFileFault("FileNotFound", guestPath, "has no parent folder");
            }
        }

        private string GuestTransferUrl(string local, long uploadSize)
        {
            string token = Guid.NewGuid().ToString("N");
            m_guestTransfers[token] = new KeyValuePair<string, long>(local, uploadSize);
            return m_baseUrl + "/guestFile?id=" + m_guestTransfers.Count + "&token=" + token;
        }

        private XElement GuestFileAttributes(ManagedObject vm, string local)
        {
            List<XElement> kept;
            m_guestFileAttributes.TryGetValue(local, out kept);
            return Xml.Typed(V + "attributes", IsWindowsGuest(vm) ? "GuestWindowsFileAttributes" : "GuestPosixFileAttributes",
                new XElement(V + "modificationTime", XmlConvert.ToString(File.GetLastWriteTimeUtc(local), XmlDateTimeSerializationMode.Utc)),
                new XElement(V + "accessTime", XmlConvert.ToString(File.GetLastAccessTimeUtc(local), XmlDateTimeSerializationMode.Utc)),
                kept?.Select(e => new XElement(e)),
                IsWindowsGuest(vm) ? new XElement(V + "createTime", XmlConvert.ToString(File.GetCreationTimeUtc(local), XmlDateTimeSerializationMode.Utc)) : null);
        }

        /// <summary>
        /// The folder's entries (or the file) whose names match the pattern, from index on.
        /// </summary>
        private XElement ListGuestFiles(ManagedObject vm, string guestPath, string local, int index, int? maxResults, string matchPattern)
        {
            List<string> entries;
            if (File.Exists(local))
            {
                entries = new List<string> { local };
            }
            else if (Directory.Exists(local))
            {
                entries = Directory.GetFileSystemEntries(local).OrderBy(e => e, StringComparer.Ordinal).ToList();
            }
            else
            {
                throw GuestFileFault("FileNotFound", guestPath, "was not found");
            }
            var pattern = new Regex(string.IsNullOrEmpty(matchPattern) ? ".*" : matchPattern);
            var matching = entries.Where(e => pattern.IsMatch(Path.GetFileName(e))).ToList();
            var page = matching.Skip(index).Take(maxResults ?? matching.Count).ToList();
            return new XElement(V + "returnval",
                page.Select(e => new XElement(V + "files",
                    new XElement(V + "path", Path.GetFileName(e)),
                    new XElement(V + "type", Directory.Exists(e) ? "directory" : "file"),
                    new XElement(V + "size", Directory.Exists(e) ? 0 : new FileInfo(e).Length),
                    GuestFileAttributes(vm, e))),
                new XElement(V + "remaining", Math.Max(0, matching.Count - index - page.Count)));
        }

        private void ChangeGuestFileAttributes(string guestPath, string local, XElement attributes)
        {
            if (!File.Exists(local) && !Directory.Exists(local))
            {
                throw GuestFileFault("FileNotFound", guestPath, "was not found");
            }
            if (attributes.Text("modificationTime") != null)
            {
                File.SetLastWriteTimeUtc(local, XmlConvert.ToDateTime(attributes.Text("modificationTime"), XmlDateTimeSerializationMode.Utc));
            }
            if (attributes.Text("accessTime") != null)
            {
                File.SetLastAccessTimeUtc(local, XmlConvert.ToDateTime(attributes.Text("accessTime"), XmlDateTimeSerializationMode.Utc));
            }
            List<XElement> kept;
            if (!m_guestFileAttributes.TryGetValue(local, out kept))
            {
                m_guestFileAttributes[local] = kept = new List<XElement>();
            }
            foreach (var attribute in new[] { "ownerId", "groupId", "permissions", "hidden", "readOnly" }.Select(a => attributes.Element(V + a)).Where(a => a != null))
            {
                kept.RemoveAll(e => e.Name == attribute.Name);
                kept.Add(new XElement(attribute));
            }
        }

        /// <summary>
        /// Runs the program and records it; its end time and exit code follow when it exits.
        /// </summary>
        private long StartGuestProgram(ManagedObject vm, string owner, XElement spec)
        {
            string programPath = spec.Text("programPath");
            string guestProgram = GuestPath(vm, programPath);
            string program = File.Exists(guestProgram) ? guestProgram : File.Exists(programPath) ? programPath : null;
            if (program == null)
            {
                throw GuestFileFault("FileNotFound", programPath, "was not found");
            }
            string workingDirectory = string.IsNullOrEmpty(spec.Text("workingDirectory")) ? GuestRoot(vm) : GuestPath(vm, spec.Text("workingDirectory"));
            if (!Directory.Exists(workingDirectory))
            {
                throw GuestFileFault("FileNotFound", spec.Text("workingDirectory"), "was not found");
            }
            var start = new ProcessStartInfo(program, spec.Text("arguments") ?? "")
            {
                UseShellExecute = false,
                WorkingDirectory = workingDirectory,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            foreach (var variable in spec.Children("envVariables").Select(v => v.Value.Split(new[] { '=' }, 2)).Where(v => v.Length == 2))
            {
                start.EnvironmentVariables[variable[0]] = variable[1];
            }
            var process = new Process { StartInfo = start, EnableRaisingEvents = true };
            var info = new XElement(V + "returnval");
            process.Exited += (sender, e) =>
            {
                lock (m_inventory.Lock)
                {
                    info.Add(new XElement(V + "endTime", VirtualMachines.Now()), new XElement(V + "exitCode", process.ExitCode));
                }
            };
            try
            {
                process.Start();
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                throw new VimFault("GuestPermissionDenied", programPath + " cannot be run: " + e.Message);
            }
            process.OutputDataReceived += (sender, e) => { };
            process.ErrorDataReceived += (sender, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            info.Add(new XElement(V + "name", Path.GetFileName(programPath)),
                new XElement(V + "pid", process.Id),
                new XElement(V + "owner", owner),
                new XElement(V + "cmdLine", "\"" + programPath + "\" " + spec.Text("arguments")),
                new XElement(V + "startTime", VirtualMachines.Now()));
            List<XElement> processes;
            if (!m_guestProcesses.TryGetValue(vm.Id, out processes))
            {
                m_guestProcesses[vm.Id] = processes = new List<XElement>();
            }
            processes.Add(info);
            return process.Id;
        }
    }
}
