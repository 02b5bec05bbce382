// Stands in for vCenter: the events the stand-in raises (a TaskEvent for each task it ran, and the
// events of the operations below) and the task and event history collectors over them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private readonly List<XElement> m_events = new List<XElement>();
        private readonly HashSet<string> m_tasksWithEvents = new HashSet<string>();
        private readonly Dictionary<string, HistoryCollector> m_collectors = new Dictionary<string, HistoryCollector>();

        /// <summary>
        /// An int parameter; null when it is left out or sent as nil.
        /// </summary>
        private static int? Number(XElement value)
        {
            return string.IsNullOrEmpty(value?.Value) ? (int?)null : (int)value;
        }

        private static DateTime Time(string value)
        {
            return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
        }

        /// <summary>
        /// Logs an event of the type about the entity, with the entity's datacenter, compute
        /// resource, host and VM as its arguments, and sets off the alarms it matches.
        /// </summary>
        private XElement RaiseEvent(string type, ManagedObject entity, string userName, string message, params object[] members)
        {
            RecordTaskEvents();
            var raised = NewEvent(type, entity, userName, message, members);
            m_events.Add(raised);
            TriggerAlarms(raised);
            return raised;
        }

        private XElement NewEvent(string type, ManagedObject entity, string userName, string message, params object[] members)
        {
            int key = m_events.Count + 1;
            return Xml.Typed(V + "returnval", type,
                new XElement(V + "key", key),
                new XElement(V + "chainId", key),
                new XElement(V + "createdTime", VirtualMachines.Now()),
                new XElement(V + "userName", userName ?? string.Empty),
                EventArguments(entity),
                new XElement(V + "fullFormattedMessage", message),
                members);
        }

        private IEnumerable<XElement> EventArguments(ManagedObject entity)
        {
            if (entity == null)
            {
                yield break;
            }
            var vm = entity.Type == "VirtualMachine" ? entity : null;
            var host = entity.Type == "HostSystem" ? entity : m_inventory.Find(vm?.Get("runtime")?.Text("host"));
            var computeResource = Inventory.IsA(entity.Type, "ComputeResource") ? entity : m_inventory.Find(host?.Get("parent")?.Value);
            var datacenter = entity.Type == "Datacenter" ? entity : Ancestors(entity).FirstOrDefault(a => a.Type == "Datacenter");
            var datastore = entity.Type == "Datastore" ? entity : null;
            var arguments = new[] { Tuple.Create("datacenter", datacenter, "datacenter"), Tuple.Create("computeResource", computeResource, "computeResource"),
                Tuple.Create("host", host, "host"), Tuple.Create("vm", vm, "vm"), Tuple.Create("ds", datastore, "datastore") };
            foreach (var argument in arguments.Where(a => a.Item2 != null))
            {
                yield return new XElement(V + argument.Item1, new XElement(V + "name", argument.Item2.Name), Xml.Mor(V + argument.Item3, argument.Item2));
            }
        }

        /// <summary>
        /// The containers above an entity: its parent folders and compute resource, and for a
        /// VM also its resource pool and host.
        /// </summary>
        private IEnumerable<ManagedObject> Ancestors(ManagedObject mo)
        {
            var seen = new HashSet<string>();
            var pending = new Queue<ManagedObject>(new[] { mo });
            while (pending.Count > 0)
            {
                var current = pending.Dequeue();
                var above = current.Type == "VirtualMachine"
                    ? new[] { current.Get("parent"), current.Get("resourcePool"), current.Get("runtime.host") }
                    : new[] { current.Get("parent") };
                foreach (var up in above.Where(a => a != null).Select(a => m_inventory.Find(a.Value)).Where(a => a != null && seen.Add(a.Id)))
                {
                    yield return up;
                    pending.Enqueue(up);
                }
            }
        }

        /// <summary>
        /// Whether the entity is within a TaskFilterSpecByEntity or EventFilterSpecByEntity.
        /// </summary>
        private bool InScope(ManagedObject entity, XElement byEntity)
        {
            if (byEntity == null)
            {
                return true;
            }
            string root = byEntity.Text("entity");
            string recursion = byEntity.Text("recursion") ?? "all";
            if (entity == null)
            {
                return false;
            }
            if (entity.Id == root)
            {
                return recursion != "children";
            }
            if (recursion == "children")
            {
                return entity.Get("parent")?.Value == root || entity.Get("resourcePool")?.Value == root || entity.Get("runtime.host")?.Value == root;
            }
            return recursion == "all" && Ancestors(entity).Any(a => a.Id == root);
        }

        private void RecordTaskEvents()
        {
            foreach (var task in m_inventory.OfType("Task").Where(t => !m_tasksWithEvents.Contains(t.Id)).OrderBy(t => Time(t.Get("info").Text("queueTime"))).ToList())
            {
                m_tasksWithEvents.Add(task.Id);
                var info = task.Get("info");
                var entity = m_inventory.Find(info.Text("entity"));
                var taskEvent = NewEvent("TaskEvent", entity, (string)m_inventory.About.Attribute("user"),
                    "Task: " + (info.Element(V + "description")?.Text("message") ?? info.Text("descriptionId")), info.Renamed(V + "info"));
                taskEvent.SetElementValue(V + "chainId", info.Text("eventChainId"));
                taskEvent.SetElementValue(V + "createdTime", info.Text("queueTime"));
                m_events.Add(taskEvent);
                TriggerAlarms(taskEvent);
            }
        }

        private ManagedObject EventEntity(XElement raised)
        {
            string id = raised.Element(V + "info")?.Text("entity") ?? raised.Text("objectId")
                ?? new[] { "vm", "host", "ds", "entity", "computeResource", "datacenter" }.Select(a => raised.Element(V + a)?.Elements().Last().Value).FirstOrDefault(v => v != null);
            return m_inventory.Find(id);
        }

        private object PostEvent(XElement request, Session session)
        {
            var posted = request.Element(V + "eventToPost");
            var taskInfo = request.Element(V + "taskInfo");
            var entity = EventEntity(posted) == null ? m_inventory.Find(taskInfo?.Text("entity")) : null;
            var members = posted.Elements().Where(e => !new[] { "key", "chainId", "createdTime", "userName", "fullFormattedMessage" }.Contains(e.Name.LocalName));
            var raised = RaiseEvent(posted.TypeName() ?? "Event", entity, posted.Text("userName") ?? session.UserName, posted.Text("fullFormattedMessage") ?? EventMessage(posted), members.ToList());
            if (taskInfo != null)
            {
                raised.SetElementValue(V + "chainId", taskInfo.Text("eventChainId"));
            }
            return null;
        }

        /// <summary>
        /// The message of a posted event: its own, else the fullFormat text that a registered
        /// extension gives its event type, with the event's arguments put in.
        /// </summary>
        private string EventMessage(XElement posted)
        {
            string typeId = posted.Text("eventTypeId");
            string format = m_inventory.About.Elements(V + "extension").SelectMany(e => e.Children("resourceList"))
                .Where(r => r.Text("module") == "event")
                .SelectMany(r => r.Children("data"))
                .FirstOrDefault(d => d.Text("key") == typeId + ".fullFormat")?.Text("value");
            if (format == null)
            {
                return posted.Text("message") ?? typeId;
            }
            foreach (var argument in posted.Children("arguments"))
            {
                format = format.Replace("{" + argument.Text("key") + "}", argument.Text("value"));
            }
            return format;
        }

        /// <summary>
        /// A session holds at most the manager's maxCollector collectors of its kind at a time.
        /// </summary>
        private object CreateCollector(XElement request, ManagedObject manager, Session session)
        {
            bool tasks = manager.Type == "TaskManager";
            string type = tasks ? "TaskHistoryCollector" : "EventHistoryCollector";
            int? maxCollector = Number(manager.Get("maxCollector"));
            if (m_collectors.Count(c => c.Value.SessionKey == session.Key && m_inventory.Find(c.Key).Type == type) >= maxCollector)
            {
                throw new VimFault("InvalidState", "The session already has the maximum of " + maxCollector + " collectors.");
            }
            var collector = m_inventory.Add(type);
            var filter = request.Element(V + "filter");
            collector.Set("filter", Xml.Typed(V + "filter", tasks ? "TaskFilterSpec" : "EventFilterSpec", filter?.Elements()));
            m_collectors[collector.Id] = new HistoryCollector { SessionKey = session.Key };
            Refresh(collector);
            return Xml.Mor(V + "returnval", collector);
        }

        private HistoryCollector Collector(ManagedObject collector)
        {
            HistoryCollector state;
            if (!m_collectors.TryGetValue(collector.Id, out state))
            {
                throw VimFault.NotFound(collector.Type, collector.Id);
            }
            return state;
        }

        /// <summary>
        /// Adds the tasks or events that match the collector's filter and that it does not hold
        /// yet, oldest first.
        /// </summary>
        private HistoryCollector Refresh(ManagedObject collector)
        {
            var state = Collector(collector);
            var filter = collector.Get("filter");
            if (collector.Type == "TaskHistoryCollector")
            {
                var matching = m_inventory.OfType("Task").Select(t => t.Get("info"))
                    .Where(info => TaskMatches(info, filter))
                    .OrderBy(info => Time(info.Text("queueTime"))).ThenBy(info => info.Text("key"))
                    .Select(info => info.Text("task"));
                state.Items.AddRange(matching.Where(id => !state.Items.Contains(id)).ToList());
            }
            else
            {
                RecordTaskEvents();
                var matching = m_events.Where(e => EventMatches(e, filter))
                    .OrderBy(e => Time(e.Text("createdTime"))).ThenBy(e => (int)e.Element(V + "key"))
                    .Select(e => e.Text("key"));
                int? maxCount = Number(filter.Element(V + "maxCount"));
                state.Items.AddRange(matching.Where(key => !state.Items.Contains(key)).Take(Math.Max(0, (maxCount ?? int.MaxValue) - state.Items.Count)).ToList());
            }
            return state;
        }

        private bool TaskMatches(XElement info, XElement filter)
        {
            var time = filter.Element(V + "time");
            string timeType = time?.Text("timeType") ?? "queuedTime";
            string when = info.Text(timeType == "startedTime" ? "startTime" : timeType == "completedTime" ? "completeTime" : "queueTime");
            var states = filter.Children("state").Select(s => s.Value).ToList();
            var chains = filter.Children("eventChainId").Select(c => c.Value).ToList();
            return InScope(m_inventory.Find(info.Text("entity")), filter.Element(V + "entity"))
                && (states.Count == 0 || states.Contains(info.Text("state")))
                && (chains.Count == 0 || chains.Contains(info.Text("eventChainId")))
                && InTime(when, time);
        }

        private bool EventMatches(XElement raised, XElement filter)
        {
            var types = filter.Children("type").Select(t => t.Value).ToList();
            var typeIds = filter.Children("eventTypeId").Select(t => t.Value).ToList();
            var users = filter.Element(V + "userName")?.Children("userList").Select(u => u.Value).ToList();
            return InScope(EventEntity(raised), filter.Element(V + "entity"))
                && InTime(raised.Text("createdTime"), filter.Element(V + "time"))
                && (filter.Text("eventChainId") == null || filter.Text("eventChainId") == raised.Text("chainId"))
                && (types.Count == 0 || types.Contains(raised.TypeName()))
                && (typeIds.Count == 0 || typeIds.Contains(raised.Text("eventTypeId") ?? "vim.event." + raised.TypeName()))
                && (users == null || users.Contains(raised.Text("userName")));
        }

        private static bool InTime(string when, XElement byTime)
        {
            if (byTime == null)
            {
                return true;
            }
            if (when == null)
            {
                return false;
            }
            var time = Time(when);
            return (string.IsNullOrEmpty(byTime.Text("beginTime")) || time >= Time(byTime.Text("beginTime")))
                && (string.IsNullOrEmpty(byTime.Text("endTime")) || time <= Time(byTime.Text("endTime")));
        }

        /// <summary>
        /// The next page of the collector's view, moving it on; empty at its end.
        /// </summary>
        private XElement[] ReadNext(ManagedObject collector, int maxCount)
        {
            var state = Refresh(collector);
            var page = state.Items.Skip(state.Position).Take(maxCount).ToList();
            state.Position += page.Count;
            if (collector.Type == "TaskHistoryCollector")
            {
                return page.Select(id => m_inventory.Find(id).Get("info").Renamed(V + "returnval")).ToArray();
            }
            return page.Select(key => new XElement(m_events[int.Parse(key) - 1])).ToArray();
        }

        private object RewindCollector(ManagedObject collector)
        {
            Refresh(collector).Position = 0;
            return null;
        }

        private object SetCollectorPageSize(ManagedObject collector, XElement request)
        {
            Collector(collector).PageSize = Number(request.Element(V + "maxCount")) ?? 0;
            return null;
        }

        private object DestroyCollector(ManagedObject collector)
        {
            Collector(collector);
            m_collectors.Remove(collector.Id);
            m_inventory.Remove(collector);
            return null;
        }
    }
}
