// Stands in for vCenter: the inventory the stand-in holds, read from its data file.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class Inventory
    {
        private static readonly Dictionary<string, string> s_baseTypes = new Dictionary<string, string>
        {
            { "ClusterComputeResource", "ComputeResource" },
            { "VirtualApp", "ResourcePool" },
            { "DistributedVirtualPortgroup", "Network" },
            { "OpaqueNetwork", "Network" },
            { "VmwareDistributedVirtualSwitch", "DistributedVirtualSwitch" },
            { "StoragePod", "Folder" },
            { "Folder", "ManagedEntity" },
            { "Datacenter", "ManagedEntity" },
            { "ComputeResource", "ManagedEntity" },
            { "HostSystem", "ManagedEntity" },
            { "ResourcePool", "ManagedEntity" },
            { "VirtualMachine", "ManagedEntity" },
            { "Datastore", "ManagedEntity" },
            { "Network", "ManagedEntity" },
            { "DistributedVirtualSwitch", "ManagedEntity" }
        };

        private static readonly string[][] s_containmentProperties =
        {
            new[] { "Folder", "childEntity" },
            new[] { "Datacenter", "vmFolder" },
            new[] { "Datacenter", "hostFolder" },
            new[] { "Datacenter", "datastoreFolder" },
            new[] { "Datacenter", "networkFolder" },
            new[] { "ComputeResource", "host" },
            new[] { "ComputeResource", "resourcePool" },
            new[] { "ResourcePool", "resourcePool" }
        };

        private readonly Dictionary<string, ManagedObject> m_objects = new Dictionary<string, ManagedObject>();
        private int m_nextId = 1000;

        public Inventory(XElement data)
        {
            About = data;
            foreach (var element in data.Elements(Xml.Vim + "object"))
            {
                var mo = Add((string)element.Attribute("type"), (string)element.Attribute("id"));
                foreach (var property in element.Elements())
                {
                    mo.Set(property.Name.LocalName, new XElement(property));
                }
            }
            foreach (var mo in m_objects.Values.ToList())
            {
                foreach (var propertyName in s_containmentProperties.Where(c => IsA(mo.Type, c[0])).Select(c => c[1]))
                {
                    foreach (var child in mo.References(propertyName).Select(Find).Where(c => c != null && c.Get("parent") == null))
                    {
                        child.Set("parent", Xml.TypedMor(Xml.Vim + "parent", mo));
                    }
                }
            }
        }

        /// <summary>
        /// The data file's root: user, password, version and the rest of the about information.
        /// </summary>
        public XElement About { get; }

        public object Lock { get; } = new object();

        public ManagedObject Add(string type, string id = null)
        {
            var mo = new ManagedObject(type, id ?? type.ToLowerInvariant() + "-" + Interlocked.Increment(ref m_nextId));
            m_objects[mo.Id] = mo;
            return mo;
        }

        public void Remove(ManagedObject mo)
        {
            m_objects.Remove(mo.Id);
            foreach (var other in m_objects.Values)
            {
                foreach (var property in other.Properties.Values.Where(p => p.TypeName() == "ArrayOfManagedObjectReference"))
                {
                    property.Elements().Where(e => e.Value == mo.Id).Remove();
                }
            }
        }

        public ManagedObject Find(string id)
        {
            ManagedObject mo;
            return id != null && m_objects.TryGetValue(id, out mo) ? mo : null;
        }

        public ManagedObject Get(XElement morElement)
        {
            if (morElement == null)
            {
                throw new VimFault("InvalidRequest", "The request names no managed object.");
            }
            var mo = Find(morElement.Value);
            if (mo == null)
            {
                throw VimFault.NotFound((string)morElement.Attribute("type") ?? "ManagedObject", morElement.Value);
            }
            return mo;
        }

        public IEnumerable<ManagedObject> OfType(string type)
        {
            return m_objects.Values.Where(mo => IsA(mo.Type, type));
        }

        public static bool IsA(string type, string baseType)
        {
            for (var current = type; current != null; current = s_baseTypes.TryGetValue(current, out var next) ? next : null)
            {
                if (current == baseType)
                {
                    return true;
                }
            }
            return baseType == "ManagedObject";
        }

        public void AddReference(ManagedObject holder, string property, ManagedObject target)
        {
            var array = holder.Get(property);
            if (array == null)
            {
                holder.Set(property, Xml.MorArray(Xml.Vim + property, new[] { target }));
                return;
            }
            array.Add(Xml.Mor(Xml.Vim + "ManagedObjectReference", target));
        }

        /// <summary>
        /// No other child of the container may have the name: pools among the container's pools,
        /// everything else among its child entities and virtual machines.
        /// </summary>
        public void RequireUniqueName(ManagedObject container, string name, ManagedObject entity = null, bool pool = false)
        {
            var children = pool ? container.References("resourcePool") : container.References("childEntity").Concat(container.References("vm"));
            if (children.Where(id => id != entity?.Id).Select(Find).Any(child => child?.Name == name))
            {
                throw new VimFault("DuplicateName", "The name '" + name + "' already exists.", new XElement(Xml.Vim + "name", name), Xml.Mor(Xml.Vim + "object", container));
            }
        }

        public ManagedObject Datastore(string datastoreName)
        {
            var datastore = OfType("Datastore").FirstOrDefault(ds => ds.Name == datastoreName);
            if (datastore == null)
            {
                throw new VimFault("FileNotFound", "Datastore '" + datastoreName + "' not found", new XElement(Xml.Vim + "file", "[" + datastoreName + "]"));
            }
            return datastore;
        }
    }
}
