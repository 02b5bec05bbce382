// Stands in for vCenter: extensions registered with the extension manager, the methods disabled
// on entities by the authorization manager, and a resource pool's name and configuration.
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private object RegisterExtension(XElement request)
        {
            var extension = request.Element(V + "extension");
            if (string.IsNullOrEmpty(extension.Text("key")) || Extension(extension.Text("key")) != null)
            {
                throw InvalidArgument("extension.key", "The extension key '" + extension.Text("key") + "' is missing or already registered.");
            }
            m_inventory.About.Add(Xml.Typed(V + "extension", "Extension", extension.Elements()));
            return null;
        }

        private object UnregisterExtension(XElement request)
        {
            var extension = Extension(request.Text("extensionKey"));
            if (extension == null)
            {
                throw new VimFault("NotFound", "The extension '" + request.Text("extensionKey") + "' is not registered.");
            }
            extension.Remove();
            return null;
        }

        private XElement Extension(string key)
        {
            return m_inventory.About.Elements(V + "extension").FirstOrDefault(e => e.Text("key") == key);
        }

        /// <summary>
        /// Adds the methods to each entity's disabledMethod list, or takes them off it.
        /// </summary>
        private object SetMethodsDisabled(XElement request, bool disabled)
        {
            var methods = request.Children("method").Select(m => m.Text("method") ?? m.Value).ToList();
            foreach (var entity in request.Children("entity").Select(m_inventory.Get))
            {
                var list = entity.Get("disabledMethod");
                if (list == null)
                {
                    entity.Set("disabledMethod", list = Xml.Typed(V + "disabledMethod", "ArrayOfString"));
                }
                list.Elements().Where(m => methods.Contains(m.Value)).Remove();
                if (disabled)
                {
                    list.Add(methods.Select(m => new XElement(V + "string", m)));
                }
            }
            return null;
        }

        /// <summary>
        /// Renames a resource pool or vApp (unique among its siblings) and takes the CPU and
        /// memory allocations of the spec, when its changeVersion is the current one.
        /// </summary>
        private object UpdateConfig(ManagedObject pool, XElement request)
        {
            string name = request.Text("name");
            if (name != null)
            {
                var parent = m_inventory.Find(pool.Get("parent")?.Value);
                if (parent != null)
                {
                    m_inventory.RequireUniqueName(parent, name, pool, true);
                }
                pool.SetString("name", name);
            }
            var spec = request.Element(V + "config");
            if (spec == null)
            {
                return null;
            }
            var config = pool.Get("config");
            if (config == null)
            {
                pool.Set("config", config = Xml.Typed(V + "config", "ResourceConfigSpec", Xml.Mor(V + "entity", pool), new XElement(V + "changeVersion", 0)));
            }
            if (spec.Text("changeVersion") != null && spec.Text("changeVersion") != config.Text("changeVersion"))
            {
                throw new VimFault("ConcurrentAccess", "The resource pool configuration was changed by another operation.");
            }
            foreach (var allocation in new[] { "cpuAllocation", "memoryAllocation" }.Select(a => spec.Element(V + a)).Where(a => a != null))
            {
                config.Element(allocation.Name)?.Remove();
                config.Add(new XElement(allocation));
            }
            config.SetElementValue(V + "changeVersion", VirtualMachines.Now());
            config.SetElementValue(V + "lastModified", VirtualMachines.Now());
            return null;
        }
    }
}
