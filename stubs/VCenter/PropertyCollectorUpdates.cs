// Stands in for vCenter: the property collector's nested paths, its own collectors and filters,
// and the updates each filter sees between versions (CheckForUpdates, WaitForUpdates).
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class PropertyCollector
    {
        private static readonly XNamespace V = Xml.Vim;

        private readonly Dictionary<string, int> m_versions = new Dictionary<string, int>();
        private readonly Dictionary<string, Dictionary<string, XElement>> m_reported = new Dictionary<string, Dictionary<string, XElement>>();
        private readonly HashSet<string> m_waiting = new HashSet<string>();
        private readonly HashSet<string> m_cancelled = new HashSet<string>();

        private XElement PropertyValue(ManagedObject mo, string path)
        {
            var names = path.Split('.');
            var value = mo.Get(names[0]) ?? HostManagers.View(m_inventory, mo, names[0]);
            return value == null || names.Length == 1 ? value : DataTypes.Nested(value, names.Skip(1));
        }

        public XElement CreatePropertyCollector()
        {
            return Xml.Mor(V + "returnval", m_inventory.Add("PropertyCollector"));
        }

        public void DestroyPropertyCollector(ManagedObject collector)
        {
            if (collector.Id == "propertyCollector")
            {
                throw new VimFault("NotSupported", "The session's own property collector cannot be destroyed.");
            }
            foreach (var filter in collector.References("filter").Select(m_inventory.Find).Where(f => f != null).ToList())
            {
                DestroyPropertyFilter(filter);
            }
            m_inventory.Remove(collector);
            m_versions.Remove(collector.Id);
        }

        public XElement CreateFilter(ManagedObject collector, XElement request, Session session)
        {
            var spec = Xml.Typed(V + "spec", "PropertyFilterSpec", request.Element(V + "spec").Elements());
            Retrieve(spec, session).ToList();
            var filter = m_inventory.Add("PropertyFilter");
            filter.Set("spec", spec);
            filter.Set("partialUpdates", Xml.Typed(V + "partialUpdates", "xsd:boolean", request.Text("partialUpdates")));
            m_inventory.AddReference(collector, "filter", filter);
            return Xml.Mor(V + "returnval", filter);
        }

        public void DestroyPropertyFilter(ManagedObject filter)
        {
            m_inventory.Remove(filter);
            m_reported.Remove(filter.Id);
        }

        public XElement CheckForUpdates(ManagedObject collector, string version, Session session)
        {
            return Updates(collector, version, session);
        }

        /// <summary>
        /// Waits, letting other requests in meanwhile, until the collector's filters see a
        /// change since the version, or the wait is canceled.
        /// </summary>
        public XElement WaitForUpdates(ManagedObject collector, string version, Session session)
        {
            m_waiting.Add(collector.Id);
            try
            {
                while (true)
                {
                    if (m_cancelled.Remove(collector.Id))
                    {
                        throw new VimFault("RequestCanceled", "The request was canceled by the user.");
                    }
                    var updates = Updates(m_inventory.Get(Xml.Mor(V + "_this", collector)), version, session);
                    if (updates != null)
                    {
                        return updates;
                    }
                    Monitor.Wait(m_inventory.Lock, 100);
                }
            }
            finally
            {
                m_waiting.Remove(collector.Id);
            }
        }

        public void CancelWaitForUpdates(ManagedObject collector)
        {
            if (m_waiting.Contains(collector.Id))
            {
                m_cancelled.Add(collector.Id);
            }
        }

        /// <summary>
        /// The UpdateSet since the version: objects that entered or left each filter and the
        /// properties that changed; no version starts over with everything. Null when nothing
        /// changed.
        /// </summary>
        private XElement Updates(ManagedObject collector, string version, Session session)
        {
            int current;
            m_versions.TryGetValue(collector.Id, out current);
            var filters = collector.References("filter").Select(m_inventory.Find).Where(f => f != null).ToList();
            if (string.IsNullOrEmpty(version))
            {
                filters.ForEach(f => m_reported.Remove(f.Id));
            }
            else if (version != current.ToString())
            {
                throw new VimFault("InvalidCollectorVersion", "The collector version " + version + " is not current.");
            }

            var filterSets = filters
                .Select(filter => new XElement(V + "filterSet", Xml.Mor(V + "filter", filter), Changes(filter, session)))
                .Where(filterSet => filterSet.Elements(V + "objectSet").Any())
                .ToList();
            if (filterSets.Count == 0)
            {
                return null;
            }
            m_versions[collector.Id] = current + 1;
            return new XElement(V + "returnval", new XElement(V + "version", current + 1), filterSets);
        }

        private List<XElement> Changes(ManagedObject filter, Session session)
        {
            List<XElement> contents;
            try
            {
                contents = Retrieve(filter.Get("spec"), session).ToList();
            }
            catch (VimFault fault) when (fault.FaultType == "ManagedObjectNotFound")
            {
                contents = new List<XElement>();
            }
            Dictionary<string, XElement> reported;
            if (!m_reported.TryGetValue(filter.Id, out reported))
            {
                reported = new Dictionary<string, XElement>();
            }
            var now = contents.ToDictionary(c => c.Element(V + "obj").Value);
            m_reported[filter.Id] = now;

            var updates = new List<XElement>();
            foreach (var content in contents)
            {
                XElement before;
                reported.TryGetValue(content.Element(V + "obj").Value, out before);
                var changes = content.Elements(V + "propSet")
                    .Where(p => before == null || Value(before, p.Text("name")) != p.Element(V + "val").ToString(SaveOptions.DisableFormatting))
                    .Select(p => new XElement(V + "changeSet", p.Element(V + "name"), new XElement(V + "op", "assign"), p.Element(V + "val")))
                    .ToList();
                if (before != null)
                {
                    changes.AddRange(before.Elements(V + "propSet")
                        .Where(p => Value(content, p.Text("name")) == null)
                        .Select(p => new XElement(V + "changeSet", p.Element(V + "name"), new XElement(V + "op", "assign"))));
                }
                if (before == null || changes.Count > 0)
                {
                    updates.Add(new XElement(V + "objectSet", new XElement(V + "kind", before == null ? "enter" : "modify"), content.Element(V + "obj"), changes));
                }
            }
            updates.AddRange(reported.Where(r => !now.ContainsKey(r.Key))
                .Select(r => new XElement(V + "objectSet", new XElement(V + "kind", "leave"), r.Value.Element(V + "obj"))));
            return updates;
        }

        private static string Value(XElement content, string name)
        {
            return content.Elements(V + "propSet").FirstOrDefault(p => p.Text("name") == name)?.Element(V + "val").ToString(SaveOptions.DisableFormatting);
        }
    }
}
