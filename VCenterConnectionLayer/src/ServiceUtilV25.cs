using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using Vim25Api;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// Reads the inventory through the property collector of one connection and waits for its
    /// tasks.
    /// </summary>
    public class ServiceUtilV25
    {
        private const int c_taskPollMinIntervalMs = 50;
        private const int c_taskPollMaxIntervalMs = 1000;

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        private readonly string m_url;
        private readonly SvcConnectionV25 m_connection;

        public ServiceUtilV25(string url, SvcConnectionV25 connection)
        {
            m_url = url;
            m_connection = connection;
        }

        private VimService Service => m_connection.Service;

        public void ClientConnect(string userName, string password)
        {
            if (m_url == null)
            {
                throw new ArgumentException("Missing argument: url");
            }
            m_connection.Connect(m_url, userName, password);
        }

        public void ClientConnect(Cookie cookie)
        {
            if (m_url == null)
            {
                throw new ArgumentException("Missing argument: url");
            }
            m_connection.Connect(m_url, cookie);
        }

        public void ClientDisconnect()
        {
            m_connection.Disconnect();
        }

        /// <summary>
        /// Null when the object has no value for the property.
        /// </summary>
        public object GetDynamicProperty(ManagedObjectReference mor, string propertyName, ManagedObjectReference propCol)
        {
            object value;
            GetDynamicProperties(mor, new[] { propertyName }, propCol).TryGetValue(propertyName, out value);
            return value;
        }

        public Dictionary<string, object> GetDynamicProperties(ManagedObjectReference mor, string[] properties, ManagedObjectReference propCol)
        {
            var values = new Dictionary<string, object>();
            foreach (var objectContent in GetObjectProperties(propCol, mor, properties) ?? new ObjectContent[0])
            {
                foreach (var property in objectContent.propSet ?? new DynamicProperty[0])
                {
                    values[property.name] = property.val;
                }
            }
            return values;
        }

        public ObjectContent[] GetObjectProperties(ManagedObjectReference collector, ManagedObjectReference mobj, string[] properties)
        {
            var spec = new PropertyFilterSpec
            {
                propSet = new[] { new PropertySpec { type = mobj.type, all = properties == null || properties.Length == 0, pathSet = properties } },
                objectSet = new[] { new ObjectSpec { obj = mobj, skip = false } }
            };
            return Service.RetrieveProperties(collector ?? m_connection.PropertyCollector, new[] { spec });
        }

        public ManagedObjectReference GetMoRefProp(ManagedObjectReference objMor, string propName)
        {
            return (ManagedObjectReference)GetDynamicProperty(objMor, propName, null);
        }

        public ManagedObjectReference GetDecendentMoRef(ManagedObjectReference root, string type, string name, bool usePagination)
        {
            foreach (object[] fields in GetDecendentMoRefs(root, type, usePagination))
            {
                if (name.Equals(fields[1] as string))
                {
                    return (ManagedObjectReference)fields[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Each entry is an object array: the reference, then its name.
        /// </summary>
        public ArrayList GetDecendentMoRefs(ManagedObjectReference root, string type, bool usePagination)
        {
            return GetDecendentMoRefsForMultipleTypes(root, new Dictionary<string, string[]> { { type, new[] { "name" } } }, TraversalFlags.FullTraversal, usePagination);
        }

        /// <summary>
        /// Each entry is an object array: the reference, then the values of the fields asked for
        /// its type, in their order; a field without a value is null. A null root starts at the
        /// root folder.
        /// </summary>
        public ArrayList GetDecendentMoRefsForMultipleTypes(ManagedObjectReference root, Dictionary<string, string[]> typesAndFields, TraversalFlags traversalFlags, bool usePagination)
        {
            var spec = new PropertyFilterSpec
            {
                propSet = typesAndFields.Select(typeAndFields => new PropertySpec { type = typeAndFields.Key, all = false, pathSet = typeAndFields.Value }).ToArray(),
                objectSet = new[] { new ObjectSpec { obj = root ?? m_connection.Root, skip = false, selectSet = BuildTraversal(traversalFlags) } }
            };

            var result = new ArrayList();
            foreach (var objectContent in RetrieveAll(spec, usePagination))
            {
                string[] fields;
                if (!typesAndFields.TryGetValue(objectContent.obj.type, out fields))
                {
                    if (typesAndFields.Count != 1)
                    {
                        continue;
                    }
                    fields = typesAndFields.Values.First();
                }

                var row = new object[fields.Length + 1];
                row[0] = objectContent.obj;
                foreach (var property in objectContent.propSet ?? new DynamicProperty[0])
                {
                    int index = Array.IndexOf(fields, property.name);
                    if (index >= 0)
                    {
                        row[index + 1] = property.val;
                    }
                }
                result.Add(row);
            }
            return result;
        }

        private IEnumerable<ObjectContent> RetrieveAll(PropertyFilterSpec spec, bool usePagination)
        {
            var propertyCollector = m_connection.PropertyCollector;
            if (!usePagination)
            {
                return Service.RetrieveProperties(propertyCollector, new[] { spec }) ?? new ObjectContent[0];
            }

            var objects = new List<ObjectContent>();
            var page = Service.RetrievePropertiesEx(propertyCollector, new[] { spec }, new RetrieveOptions());
            while (page != null)
            {
                objects.AddRange(page.objects ?? new ObjectContent[0]);
                page = page.token == null ? null : Service.ContinueRetrievePropertiesEx(propertyCollector, page.token);
            }
            return objects;
        }

        /// <summary>
        /// FullTraversal walks folders, datacenters, compute resources, resource pools and vApps
        /// below the root; NoTraversal reaches only the direct children of a folder root.
        /// </summary>
        private static SelectionSpec[] BuildTraversal(TraversalFlags traversalFlags)
        {
            if ((traversalFlags & TraversalFlags.FullTraversal) == 0)
            {
                return new SelectionSpec[] { new TraversalSpec { name = "folderChildren", type = "Folder", path = "childEntity", skip = false } };
            }

            var containerSpecs = new List<SelectionSpec>
            {
                Spec("folderTraversal", "Folder", "childEntity", "folderTraversal", "dcVmFolder", "dcHostFolder", "dcDatastoreFolder", "dcNetworkFolder", "crHost", "crResourcePool", "rpResourcePool", "rpVm"),
                Spec("crHost", "ComputeResource", "host"),
                Spec("crResourcePool", "ComputeResource", "resourcePool", "rpResourcePool", "rpVm"),
                Spec("rpResourcePool", "ResourcePool", "resourcePool", "rpResourcePool", "rpVm"),
                Spec("rpVm", "ResourcePool", "vm")
            };
            if ((traversalFlags & TraversalFlags.WithoutFolders) == 0)
            {
                containerSpecs.Add(Spec("dcVmFolder", "Datacenter", "vmFolder", "folderTraversal"));
                containerSpecs.Add(Spec("dcHostFolder", "Datacenter", "hostFolder", "folderTraversal"));
                containerSpecs.Add(Spec("dcDatastoreFolder", "Datacenter", "datastoreFolder", "folderTraversal"));
                containerSpecs.Add(Spec("dcNetworkFolder", "Datacenter", "networkFolder", "folderTraversal"));
            }
            return containerSpecs.ToArray();
        }

        private static TraversalSpec Spec(string name, string type, string path, params string[] selectNames)
        {
            return new TraversalSpec
            {
                name = name,
                type = type,
                path = path,
                skip = false,
                selectSet = selectNames.Select(selectName => new SelectionSpec { name = selectName }).ToArray()
            };
        }

        public List<T> GetDynamicPropertyForMultipleObjectsAsList<T>(IEnumerable<ManagedObjectReference> mors, string propertyName, bool skipMissing)
        {
            return GetDynamicPropertyForMultipleObjects<T>(mors, propertyName, skipMissing).ToList();
        }

        /// <summary>
        /// One value for each reference, in their order. With skipMissing an object the server
        /// no longer has gives default(T); without it the server's fault is thrown.
        /// </summary>
        public IEnumerable<T> GetDynamicPropertyForMultipleObjects<T>(IEnumerable<ManagedObjectReference> mors, string propertyName, bool skipMissing)
        {
            var morList = mors.ToList();
            if (morList.Count == 0)
            {
                return new List<T>();
            }

            ObjectContent[] contents;
            try
            {
                contents = RetrieveForObjects(morList, propertyName);
            }
            catch (FaultException<XmlNode> e) when (skipMissing && FaultExceptionUtils.IsFaultExceptionOfType(e, "ManagedObjectNotFoundFault"))
            {
                s_logger.Info("Some of the objects are gone, reading them one by one");
                contents = morList.SelectMany(mor => RetrieveExistingObject(mor, propertyName)).ToArray();
            }

            var values = new Dictionary<string, object>();
            foreach (var objectContent in contents ?? new ObjectContent[0])
            {
                var property = objectContent.propSet?.FirstOrDefault(p => p.name == propertyName);
                values[objectContent.obj.type + ":" + objectContent.obj.Value] = property?.val;
            }

            return morList.Select(mor =>
            {
                object value;
                return values.TryGetValue(mor.type + ":" + mor.Value, out value) && value != null ? (T)value : default(T);
            }).ToList();
        }

        private ObjectContent[] RetrieveForObjects(List<ManagedObjectReference> mors, string propertyName)
        {
            var spec = new PropertyFilterSpec
            {
                propSet = mors.Select(mor => mor.type).Distinct().Select(type => new PropertySpec { type = type, all = false, pathSet = new[] { propertyName } }).ToArray(),
                objectSet = mors.Select(mor => new ObjectSpec { obj = mor, skip = false }).ToArray()
            };
            return Service.RetrieveProperties(m_connection.PropertyCollector, new[] { spec });
        }

        private IEnumerable<ObjectContent> RetrieveExistingObject(ManagedObjectReference mor, string propertyName)
        {
            try
            {
                return RetrieveForObjects(new List<ManagedObjectReference> { mor }, propertyName) ?? new ObjectContent[0];
            }
            catch (FaultException<XmlNode> e) when (FaultExceptionUtils.IsFaultExceptionOfType(e, "ManagedObjectNotFoundFault"))
            {
                return new ObjectContent[0];
            }
        }

        /// <summary>
        /// Polls the task until it succeeds, when the handler gets its result, or fails, when its
        /// fault is thrown as VMwareFaultException. A timeout of -1 waits without limit.
        /// </summary>
        public void WaitForTask(ManagedObjectReference taskmor, Action<object> resultHandler, int timeoutInMilliseconds)
        {
            var stopwatch = Stopwatch.StartNew();
            int pollIntervalMs = c_taskPollMinIntervalMs;
            while (true)
            {
                var info = (TaskInfo)GetDynamicProperty(taskmor, "info", null);
                if (info != null && info.state == TaskInfoState.success)
                {
                    resultHandler?.Invoke(info.result);
                    return;
                }
                if (info != null && info.state == TaskInfoState.error)
                {
                    s_logger.Info($"Task {taskmor.Value} failed: {info.error?.localizedMessage}");
                    throw new VMwareFaultException(info.error);
                }
                if (timeoutInMilliseconds >= 0 && stopwatch.ElapsedMilliseconds > timeoutInMilliseconds)
                {
                    throw new TimeoutException($"Task {taskmor.Value} did not end within {timeoutInMilliseconds} ms");
                }

                Thread.Sleep(pollIntervalMs);
                pollIntervalMs = Math.Min(pollIntervalMs * 2, c_taskPollMaxIntervalMs);
            }
        }
    }
}
