// Stands in for vCenter: the vSphere API operations the stand-in answers, each worked out
// on its inventory and datastore files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private static readonly XNamespace V = Xml.Vim;

        private readonly Inventory m_inventory;
        private readonly DatastoreFiles m_files;
        private readonly PropertyCollector m_propertyCollector;
        private readonly OvfImport m_ovfImport;
        private readonly VirtualMachines m_vms;
        private readonly string m_baseUrl;

        public VimOperations(Inventory inventory, DatastoreFiles files, PropertyCollector propertyCollector, string baseUrl)
        {
            m_inventory = inventory;
            m_files = files;
            m_propertyCollector = propertyCollector;
            m_vms = new VirtualMachines(inventory, files);
            m_ovfImport = new OvfImport(inventory, files, m_vms, baseUrl);
            m_baseUrl = baseUrl;
        }

        public object Invoke(XElement request, Session session)
        {
            string operation = request.Name.LocalName;
            var target = operation == "RetrieveServiceContent" ? null : m_inventory.Get(request.Element(V + "_this"));
            object answer;
            if (TryVmOperation(operation, request, target, out answer) || TryFolderOperation(operation, request, target, out answer)
                || TrySnapshotOperation(operation, request, target, out answer) || TryDatastoreFileOperation(operation, request, target, out answer)
                || TryGuestOperation(operation, request, target, out answer))
            {
                return answer;
            }
            switch (operation)
            {
                case "RetrieveServiceContent":
                    return ServiceContent();
                case "RetrieveProperties":
                    return Many(m_propertyCollector.RetrieveProperties(request, session));
                case "RetrievePropertiesEx":
                    return m_propertyCollector.RetrievePropertiesEx(request, session);
                case "ContinueRetrievePropertiesEx":
                    return m_propertyCollector.ContinueRetrievePropertiesEx(request);
                case "CurrentTime":
                    return Value(VirtualMachines.Now());
                case "QueryOptions":
                    return Many(QueryOptions(request.Text("name")));
                case "FindExtension":
                    return Extension(request.Text("extensionKey"))?.Renamed(V + "returnval");
                case "PowerOnVM_Task":
                    return StartTask(target, "VirtualMachine.powerOn", () => SetPowerState(target, "poweredOn", "poweredOff", "suspended"));
                case "PowerOffVM_Task":
                    return StartTask(target, "VirtualMachine.powerOff", () => SetPowerState(target, "poweredOff", "poweredOn", "suspended"));
                case "SuspendVM_Task":
                    return StartTask(target, "VirtualMachine.suspend", () => SetPowerState(target, "suspended", "poweredOn"));
                case "ResetVM_Task":
                    return StartTask(target, "VirtualMachine.reset", () => SetPowerState(target, "poweredOn", "poweredOn"));
                case "ReconfigVM_Task":
                    return StartTask(target, "VirtualMachine.reconfigure", () => Reconfigure(target, request.Element(V + "spec")));
                case "SearchDatastore_Task":
                case "SearchDatastoreSubFolders_Task":
                    return StartTask(target, "HostDatastoreBrowser.search", () => Search(request, operation == "SearchDatastoreSubFolders_Task"));
                case "MakeDirectory":
                    m_files.MakeDirectory(request.Text("name"), request.Text("createParentDirectories") == "true");
                    return null;
                case "CreateDirectory":
                    var datastore = m_inventory.Get(request.Element(V + "datastore"));
                    m_files.MakeDirectory("[" + datastore.Name + "] " + request.Text("displayName"), false);
                    return Value("/vmfs/volumes/" + datastore.Id + "/" + request.Text("displayName"));
                case "DeleteDirectory":
                case "DeleteFile":
                    m_files.Delete(request.Text("datastorePath"));
                    return null;
                case "DeleteDatastoreFile_Task":
                    return StartTask(target, "FileManager.deleteFile", () => { m_files.Delete(request.Text("name")); return null; });
                case "ChangeLockdownMode":
                    HostManagers.Host(m_inventory, target).Get("config").SetElementValue(V + "lockdownMode", request.Text("mode"));
                    return null;
                case "CreateTask":
                    return NewTask(m_inventory.Get(request.Element(V + "obj")), request.Text("taskTypeId"), request.Text("cancelable") == "true").Get("info").Renamed(V + "returnval");
                case "SetTaskState":
                    SetTaskState(target, request.Text("state"), request.Element(V + "result"), request.Element(V + "fault"));
                    return null;
                case "UpdateProgress":
                    target.Get("info").SetElementValue(V + "progress", request.Text("percentDone"));
                    return null;
                case "SetTaskDescription":
                    target.Get("info").Element(V + "description")?.Remove();
                    target.Get("info").Add(request.Element(V + "description").Renamed(V + "description"));
                    return null;
                case "CancelTask":
                    SetTaskState(target, "error", null, new VimFault("RequestCanceled", "The task was canceled by a user.").ToLocalizedMethodFault(V + "fault"));
                    target.Get("info").SetElementValue(V + "cancelled", "true");
                    return null;
                case "CreateImportSpec":
                    return m_ovfImport.CreateImportSpec(request);
                case "ImportVApp":
                    return m_ovfImport.ImportVApp(target, request);
                case "HttpNfcLeaseProgress":
                    m_ovfImport.Progress(target, (int)request.Element(V + "percent"));
                    return null;
                case "HttpNfcLeaseComplete":
                    m_ovfImport.Complete(target);
                    return null;
                case "HttpNfcLeaseAbort":
                    m_ovfImport.Abort(target);
                    return null;
                case var other when s_moreOperations.ContainsKey(other):
                    return s_moreOperations[other](this, request, target, session);
                default:
                    throw new VimFault("NotImplemented", "The stand-in does not answer " + operation);
            }
        }

        public void Upload(string path, Stream content)
        {
            m_ovfImport.Upload(path, content);
        }

        private static XElement Value(object value)
        {
            return new XElement(V + "returnval", value);
        }

        private static XElement[] Many(IEnumerable<XElement> values)
        {
            return values.Select(v => v.Renamed(V + "returnval")).ToArray();
        }

        private XElement ServiceContent()
        {
            var about = m_inventory.About;
            var content = new XElement(V + "returnval");
            foreach (var manager in about.Elements(V + "serviceContent").Elements())
            {
                content.Add(new XElement(manager));
            }
            content.AddFirst(new XElement(V + "about",
                new XElement(V + "name", "VMware vCenter Server"),
                new XElement(V + "fullName", (string)about.Attribute("fullName")),
                new XElement(V + "vendor", "VMware, Inc."),
                new XElement(V + "version", (string)about.Attribute("version")),
                new XElement(V + "build", (string)about.Attribute("build")),
                new XElement(V + "osType", "linux-x64"),
                new XElement(V + "productLineId", "vpx"),
                new XElement(V + "apiType", "VirtualCenter"),
                new XElement(V + "apiVersion", (string)about.Attribute("apiVersion")),
                new XElement(V + "instanceUuid", (string)about.Attribute("instanceUuid"))));
            return content;
        }

        private IEnumerable<XElement> QueryOptions(string name)
        {
            return m_inventory.About.Elements(V + "option")
                .Where(o => name == null || (string)o.Attribute("key") == name)
                .Select(o => new XElement(V + "returnval",
                    new XElement(V + "key", (string)o.Attribute("key")),
                    Xml.Typed(V + "value", "xsd:string", o.Value)));
        }

        private ManagedObject NewTask(ManagedObject entity, string descriptionId, bool cancelable)
        {
            var task = m_inventory.Add("Task");
            task.Set("info", Xml.Typed(V + "info", "TaskInfo",
                new XElement(V + "key", task.Id),
                Xml.Mor(V + "task", task),
                new XElement(V + "descriptionId", descriptionId),
                Xml.Mor(V + "entity", entity),
                new XElement(V + "entityName", entity.Name),
                new XElement(V + "state", "queued"),
                new XElement(V + "cancelled", "false"),
                new XElement(V + "cancelable", cancelable ? "true" : "false"),
                new XElement(V + "queueTime", VirtualMachines.Now()),
                new XElement(V + "eventChainId", task.Id.Split('-').Last())));
            AddRecentTask(entity, task);
            return task;
        }

        private void AddRecentTask(ManagedObject entity, ManagedObject task)
        {
            m_inventory.AddReference(entity, "recentTask", task);
        }

        private void SetTaskState(ManagedObject task, string state, XElement result, XElement fault)
        {
            var info = task.Get("info");
            info.SetElementValue(V + "state", state);
            info.Element(V + "result")?.Remove();
            info.Element(V + "error")?.Remove();
            if (result != null)
            {
                info.Add(result.Renamed(V + "result"));
            }
            if (fault != null)
            {
                info.Add(fault.Renamed(V + "error"));
            }
            string timeElement = state == "running" ? "startTime" : "completeTime";
            if (state != "queued")
            {
                info.SetElementValue(V + timeElement, VirtualMachines.Now());
            }
            if (state == "success" || state == "error")
            {
                var entity = m_inventory.Find(info.Text("entity"));
                entity?.Get("recentTask")?.Elements().Where(e => e.Value == task.Id).Remove();
            }
        }

        /// <summary>
        /// Starts a task on the entity that runs the work a moment later, the way a vCenter task
        /// is queued before it runs; the work's value becomes the task's result and its fault the
        /// task's error.
        /// </summary>
        private XElement StartTask(ManagedObject entity, string descriptionId, Func<XElement> work)
        {
            var task = NewTask(entity, descriptionId, false);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(20);
                lock (m_inventory.Lock)
                {
                    SetTaskState(task, "running", null, null);
                    try
                    {
                        SetTaskState(task, "success", work(), null);
                    }
                    catch (VimFault fault)
                    {
                        SetTaskState(task, "error", null, fault.ToLocalizedMethodFault(V + "error"));
                    }
                    catch (Exception e)
                    {
                        SetTaskState(task, "error", null, VimFault.SystemError(e).ToLocalizedMethodFault(V + "error"));
                    }
                }
            });
            return Xml.Mor(V + "returnval", task);
        }

        private XElement SetPowerState(ManagedObject vm, string newState, params string[] allowedStates)
        {
            string state = vm.Get("runtime").Text("powerState");
            if (!allowedStates.Contains(state))
            {
                throw new VimFault("InvalidPowerState", "The attempted operation cannot be performed in the current state (" + state + ").",
                    new XElement(V + "requestedState", newState), new XElement(V + "existingState", state));
            }
            foreach (var runtime in new[] { vm.Get("runtime"), vm.Get("summary.runtime") }.Where(r => r != null))
            {
                runtime.SetElementValue(V + "powerState", newState);
                runtime.SetElementValue(V + "bootTime", newState == "poweredOn" ? VirtualMachines.Now() : null);
            }
            vm.Get("guest")?.SetElementValue(V + "guestState", newState == "poweredOn" ? "running" : "notRunning");
            return null;
        }

        /// <summary>
        /// Applies a configuration spec: devices added, removed or edited, with the disk files
        /// they create or destroy; CPUs, memory and its reservation, annotation, tools, change
        /// tracking, managedBy (an empty extension key clears it) and extraConfig options by key.
        /// </summary>
        private XElement Reconfigure(ManagedObject vm, XElement spec)
        {
            var hardware = vm.Get("config").Element(V + "hardware");
            var devices = hardware.Elements(V + "device").ToList();
            var newKeys = new Dictionary<int, int>();
            int nextKey = devices.Select(d => (int)d.Element(V + "key")).DefaultIfEmpty(1000).Max() + 1;

            foreach (var change in spec.Children("deviceChange"))
            {
                var device = change.Element(V + "device").Renamed(V + "device");
                int key = (int)device.Element(V + "key");
                var controllerKey = device.Element(V + "controllerKey");
                if (controllerKey != null && newKeys.ContainsKey((int)controllerKey))
                {
                    controllerKey.Value = newKeys[(int)controllerKey].ToString();
                }
                var fileName = device.Element(V + "backing")?.Element(V + "fileName");
                switch (change.Text("operation"))
                {
                    case "add":
                        if (change.Text("fileOperation") == "create" && fileName != null)
                        {
                            m_files.CreateFile(fileName.Value);
                        }
                        else if (fileName != null && !m_files.Exists(fileName.Value))
                        {
                            throw DatastoreFiles.FileNotFound(fileName.Value);
                        }
                        if (key < 0 || devices.Any(d => (int)d.Element(V + "key") == key))
                        {
                            newKeys[key] = nextKey;
                            device.SetElementValue(V + "key", nextKey++);
                        }
                        if (device.Element(V + "deviceInfo") == null)
                        {
                            string label = device.TypeName() == "VirtualDisk" ? "Hard disk " + (devices.Count(d => d.TypeName() == "VirtualDisk") + 1) : device.TypeName();
                            device.Element(V + "key").AddAfterSelf(new XElement(V + "deviceInfo", new XElement(V + "label", label), new XElement(V + "summary", label)));
                        }
                        hardware.Add(device);
                        devices.Add(device);
                        break;
                    case "remove":
                        var removed = devices.FirstOrDefault(d => (int)d.Element(V + "key") == key);
                        if (removed == null)
                        {
                            throw new VimFault("InvalidDeviceSpec", "The device " + key + " is not on the virtual machine", new XElement(V + "deviceIndex", 0));
                        }
                        removed.Remove();
                        devices.Remove(removed);
                        if (change.Text("fileOperation") == "destroy" && fileName != null)
                        {
                            m_files.Delete(fileName.Value);
                        }
                        break;
                    case "edit":
                        var edited = devices.First(d => (int)d.Element(V + "key") == key);
                        edited.ReplaceWith(device);
                        devices[devices.IndexOf(edited)] = device;
                        break;
                }
            }

            foreach (var setting in new[] { "numCPUs", "numCoresPerSocket", "memoryMB" }.Where(s => spec.Text(s) != null))
            {
                hardware.SetElementValue(V + (setting == "numCPUs" ? "numCPU" : setting), spec.Text(setting));
            }
            var config = vm.Get("config");
            Merge(config, new XElement(spec.Name, new[] { "annotation", "tools", "memoryAllocation", "changeTrackingEnabled", "managedBy", "memoryReservationLockedToMax" }.Select(s => spec.Element(V + s))), true);
            if (config.Element(V + "managedBy")?.Text("extensionKey") == "")
            {
                config.Element(V + "managedBy").Remove();
            }
            foreach (var option in spec.Children("extraConfig"))
            {
                config.Elements(V + "extraConfig").Where(o => o.Text("key") == option.Text("key")).Remove();
                config.Add(new XElement(option));
            }
            m_vms.Refresh(vm);
            return null;
        }

        private XElement Search(XElement request, bool subFolders)
        {
            string datastorePath = request.Text("datastorePath");
            var datastore = m_inventory.Datastore(datastorePath.TrimStart('[').Split(']')[0]);
            var results = m_files.Search(datastore, datastorePath, request.Element(V + "searchSpec"), subFolders);
            if (!subFolders)
            {
                var result = results[0].Renamed(V + "result");
                result.Add(new XAttribute(Xml.XsiType, "HostDatastoreBrowserSearchResults"));
                return result;
            }
            return Xml.Typed(V + "result", "ArrayOfHostDatastoreBrowserSearchResults",
                results.Select(r => Xml.Typed(V + "HostDatastoreBrowserSearchResults", "HostDatastoreBrowserSearchResults", r.Elements())));
        }
    }
}
