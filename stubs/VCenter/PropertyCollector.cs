// Stands in for vCenter: the property collector, walking the inventory along the traversal
// specs a request sends and returning the properties it asks for.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class PropertyCollector
    {
        private readonly Inventory m_inventory;
        private readonly int m_pageSize;
        private readonly ConcurrentDictionary<string, Queue<XElement>> m_pending = new ConcurrentDictionary<string, Queue<XElement>>();

        public PropertyCollector(Inventory inventory, int pageSize)
        {
            m_inventory = inventory;
            m_pageSize = pageSize;
        }

        public IEnumerable<XElement> RetrieveProperties(XElement request, Session session)
        {
            return request.Children("specSet").SelectMany(spec => Retrieve(spec, session)).ToList();
        }

        public XElement RetrievePropertiesEx(XElement request, Session session)
        {
            var maxObjects = (int?)request.Element(Xml.Vim + "options")?.Element(Xml.Vim + "maxObjects");
            var pending = new Queue<XElement>(RetrieveProperties(request, session));
            return NextPage(pending, Math.Min(maxObjects ?? m_pageSize, m_pageSize));
        }

        public XElement ContinueRetrievePropertiesEx(XElement request)
        {
            Queue<XElement> pending;
            if (!m_pending.TryRemove(request.Text("token"), out pending))
            {
                throw new VimFault("InvalidArgument", "Unknown token", new XElement(Xml.Vim + "invalidProperty", "token"));
            }
            return NextPage(pending, m_pageSize);
        }

        private XElement NextPage(Queue<XElement> pending, int pageSize)
        {
            if (pending.Count == 0)
            {
                return null;
            }
            var page = new XElement(Xml.Vim + "returnval");
            if (pending.Count > pageSize)
            {
                var token = Guid.NewGuid().ToString();
                page.Add(new XElement(Xml.Vim + "token", token));
                m_pending[token] = pending;
            }
            for (int i = 0; i < pageSize && pending.Count > 0; i++)
            {
                page.Add(pending.Dequeue().Renamed(Xml.Vim + "objects"));
            }
            return page;
        }

        private IEnumerable<XElement> Retrieve(XElement spec, Session session)
        {
            var namedSpecs = spec.Descendants(Xml.Vim + "selectSet")
                .Where(s => s.TypeName() == "TraversalSpec" && s.Text("name") != null)
                .GroupBy(s => s.Text("name"))
                .ToDictionary(g => g.Key, g => g.First());

            var found = new List<ManagedObject>();
            var visited = new HashSet<string>();
            foreach (var objectSpec in spec.Children("objectSet"))
            {
                var root = m_inventory.Get(objectSpec.Element(Xml.Vim + "obj"));
                if (objectSpec.Text("skip") != "true" && !found.Contains(root))
                {
                    found.Add(root);
                }
                Traverse(root, objectSpec.Children("selectSet"), namedSpecs, found, visited);
            }

            foreach (var mo in found)
            {
                var propertySpecs = spec.Children("propSet").Where(p => Inventory.IsA(mo.Type, p.Text("type"))).ToList();
                if (propertySpecs.Count == 0)
                {
                    continue;
                }
                var paths = propertySpecs.Any(p => p.Text("all") == "true")
                    ? mo.Properties.Keys.ToList()
                    : propertySpecs.SelectMany(p => p.Children("pathSet").Select(path => path.Value)).Distinct().ToList();

                var content = new XElement(Xml.Vim + "returnval", Xml.Mor(Xml.Vim + "obj", mo));
                foreach (var path in paths)
                {
                    var value = session.PropertyOf(mo, path) ?? PropertyValue(mo, path);
                    if (value != null)
                    {
                        content.Add(new XElement(Xml.Vim + "propSet", new XElement(Xml.Vim + "name", path), value.Renamed(Xml.Vim + "val")));
                    }
                }
                yield return content;
            }
        }

        private void Traverse(ManagedObject mo, IEnumerable<XElement> selectSet, Dictionary<string, XElement> namedSpecs, List<ManagedObject> found, HashSet<string> visited)
        {
            foreach (var selection in selectSet)
            {
                XElement traversal = selection;
                if (selection.TypeName() != "TraversalSpec" && !namedSpecs.TryGetValue(selection.Text("name") ?? string.Empty, out traversal))
                {
                    continue;
                }
                if (!Inventory.IsA(mo.Type, traversal.Text("type")) || !visited.Add(mo.Id + "/" + traversal.Text("name") + "/" + traversal.Text("path")))
                {
                    continue;
                }
                foreach (var target in mo.References(traversal.Text("path")).Select(m_inventory.Find).Where(t => t != null))
                {
                    if (traversal.Text("skip") != "true" && !found.Contains(target))
                    {
                        found.Add(target);
                    }
                    Traverse(target, traversal.Children("selectSet"), namedSpecs, found, visited);
                }
            }
        }
    }
}
