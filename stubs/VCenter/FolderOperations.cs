// Stands in for vCenter: the folder, resource pool and vApp operations - create folders and move
// entities into them, create resource pools and move into them, create, power and reconfigure
// vApps.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private static readonly Dictionary<string, string> s_folderOperations = new Dictionary<string, string>
        {
            { "CreateFolder", "Folder" },
            { "MoveIntoFolder_Task", "Folder" },
            { "CreateResourcePool", "ResourcePool" },
            { "MoveIntoResourcePool", "ResourcePool" },
            { "CreateVApp", "ResourcePool" },
            { "PowerOnVApp_Task", "VirtualApp" },
            { "PowerOffVApp_Task", "VirtualApp" },
            { "UpdateVAppConfig", "VirtualApp" }
        };

        /// <summary>
        /// The kind of child each of a datacenter's folders holds.
        /// </summary>
        private static readonly Dictionary<string, string> s_folderKinds = new Dictionary<string, string>
        {
            { "vmFolder", "VirtualMachine" }, { "hostFolder", "ComputeResource" }, { "datastoreFolder", "Datastore" }, { "networkFolder", "Network" }
        };

        private bool TryFolderOperation(string operation, XElement request, ManagedObject target, out object answer)
        {
            answer = null;
            if (!Receives(s_folderOperations, operation, target))
            {
                return false;
            }
            switch (operation)
            {
                case "CreateFolder":
                    answer = Xml.Mor(V + "returnval", CreateFolder(target, request.Text("name")));
                    break;
                case "MoveIntoFolder_Task":
                    var entities = request.Children("list").Select(m_inventory.Get).ToList();
                    answer = StartTask(target, "Folder.moveInto", () =>
                    {
                        entities.ForEach(entity => MoveIntoFolder(target, entity));
                        return null;
                    });
                    break;
                case "CreateResourcePool":
                    answer = Xml.Mor(V + "returnval", CreateResourcePool(target, request.Text("name"), request.Element(V + "spec")));
                    break;
                case "MoveIntoResourcePool":
                    foreach (var entity in request.Children("list").Select(m_inventory.Get).ToList())
                    {
                        MoveIntoResourcePool(target, entity);
                    }
                    break;
                case "CreateVApp":
                    answer = Xml.Mor(V + "returnval", CreateVApp(target, request.Text("name"), request.Element(V + "resSpec"), request.Element(V + "configSpec"), Optional(request, "vmFolder")));
                    break;
                case "PowerOnVApp_Task":
                    answer = StartTask(target, "VirtualApp.powerOn", () => PowerVApp(target, true));
                    break;
                case "PowerOffVApp_Task":
                    answer = StartTask(target, "VirtualApp.powerOff", () => PowerVApp(target, false));
                    break;
                case "UpdateVAppConfig":
                    ApplyVAppSpec(target, request.Element(V + "spec"));
                    break;
            }
            return true;
        }

        /// <summary>
        /// The kind of entity a folder holds, by the datacenter folder it is under.
        /// </summary>
        private string ChildType(ManagedObject folder)
        {
            var parent = m_inventory.Find(folder.Get("parent")?.Value);
            if (parent == null)
            {
                return "Datacenter";
            }
            if (parent.Type == "Datacenter")
            {
                return s_folderKinds.First(kind => parent.Get(kind.Key)?.Value == folder.Id).Value;
            }
            return ChildType(parent);
        }

        private void RequireChildType(ManagedObject folder, string type)
        {
            if (!Inventory.IsA(folder.Type, "Folder"))
            {
                throw InvalidArgument("folder", folder.Id + " is not a folder");
            }
            string kind = ChildType(folder);
            bool fits = type == "Folder" || Inventory.IsA(type, kind) || (kind == "VirtualMachine" && type == "VirtualApp")
                || (kind == "Network" && Inventory.IsA(type, "DistributedVirtualSwitch"));
            if (!fits)
            {
                throw new VimFault("NotSupported", "The folder " + folder.Name + " holds no " + type);
            }
        }

        private ManagedObject CreateFolder(ManagedObject parent, string name)
        {
            RequireName(name);
            m_inventory.RequireUniqueName(parent, name);
            var folder = m_inventory.Add("Folder");
            folder.SetString("name", name);
            folder.Set("childEntity", Xml.MorArray(V + "childEntity", Enumerable.Empty<ManagedObject>()));
            folder.Set("parent", Xml.TypedMor(V + "parent", parent));
            m_inventory.AddReference(parent, "childEntity", folder);
            return folder;
        }

        private void MoveIntoFolder(ManagedObject folder, ManagedObject entity)
        {
            RequireChildType(folder, entity.Type);
            for (var ancestor = folder; ancestor != null; ancestor = m_inventory.Find(ancestor.Get("parent")?.Value))
            {
                if (ancestor == entity)
                {
                    throw new VimFault("InvalidFolder", "The folder " + folder.Name + " is inside " + entity.Name, Xml.Mor(V + "target", entity));
                }
            }
            string parentProperty = entity.Type == "VirtualApp" ? "parentFolder" : "parent";
            var oldFolder = m_inventory.Find(entity.Get(parentProperty)?.Value);
            if (oldFolder == folder)
            {
                return;
            }
            m_inventory.RequireUniqueName(folder, entity.Name);
            oldFolder?.Get("childEntity")?.Elements().Where(e => e.Value == entity.Id).Remove();
            entity.Set(parentProperty, Xml.TypedMor(V + parentProperty, folder));
            m_inventory.AddReference(folder, "childEntity", entity);
        }

        private XElement ResourceConfig(ManagedObject pool, XElement spec)
        {
            if (spec?.Element(V + "cpuAllocation") == null || spec.Element(V + "memoryAllocation") == null)
            {
                throw InvalidArgument("spec", "The resource spec needs a CPU and a memory allocation");
            }
            return Xml.Typed(V + "config", "ResourceConfigSpec",
                Xml.Mor(V + "entity", pool),
                new XElement(V + "changeVersion", VirtualMachines.Now()),
                new XElement(V + "lastModified", VirtualMachines.Now()),
                new XElement(spec.Element(V + "cpuAllocation")),
                new XElement(spec.Element(V + "memoryAllocation")));
        }

        private ManagedObject NewPool(string type, ManagedObject parent, string name, XElement spec)
        {
            var pool = m_inventory.Add(type);
            pool.SetString("name", name);
            pool.Set("owner", new XElement(parent.Get("owner")));
            pool.Set("parent", Xml.TypedMor(V + "parent", parent));
            pool.Set("config", ResourceConfig(pool, spec));
            pool.Set("resourcePool", Xml.MorArray(V + "resourcePool", Enumerable.Empty<ManagedObject>()));
            pool.Set("vm", Xml.MorArray(V + "vm", Enumerable.Empty<ManagedObject>()));
            m_inventory.AddReference(parent, "resourcePool", pool);
            return pool;
        }

        private ManagedObject CreateResourcePool(ManagedObject parent, string name, XElement spec)
        {
            if (parent.Type == "VirtualApp")
            {
                throw new VimFault("NotSupported", "A vApp holds no resource pools.");
            }
            RequireName(name);
            m_inventory.RequireUniqueName(parent, name, null, true);
            return NewPool("ResourcePool", parent, name, spec);
        }

        private void MovePool(ManagedObject pool, ManagedObject parent)
        {
            m_inventory.Find(pool.Get("parent").Value)?.Get("resourcePool")?.Elements().Where(e => e.Value == pool.Id).Remove();
            pool.Set("parent", Xml.TypedMor(V + "parent", parent));
            m_inventory.AddReference(parent, "resourcePool", pool);
        }

        /// <summary>
        /// A virtual machine must run on a host of the pool's compute resource; a pool or vApp
        /// must belong to the same compute resource and not be the pool or hold it.
        /// </summary>
        private void MoveIntoResourcePool(ManagedObject pool, ManagedObject entity)
        {
            if (entity.Type == "VirtualMachine")
            {
                var host = m_inventory.Find(entity.Get("runtime").Text("host"));
                if (!OwnerHosts(pool).Contains(host))
                {
                    throw InvalidArgument("list", entity.Name + " runs on a host outside the compute resource of " + pool.Name);
                }
                m_vms.Place(entity, pool, host);
                return;
            }
            if (!Inventory.IsA(entity.Type, "ResourcePool") || entity.Get("owner").Value != pool.Get("owner").Value)
            {
                throw InvalidArgument("list", entity.Name + " cannot move into " + pool.Name);
            }
            for (var ancestor = pool; ancestor != null; ancestor = m_inventory.Find(ancestor.Get("parent")?.Value))
            {
                if (ancestor == entity)
                {
                    throw InvalidArgument("list", pool.Name + " is inside " + entity.Name);
                }
            }
            m_inventory.RequireUniqueName(pool, entity.Name, entity, true);
            MovePool(entity, pool);
        }

        /// <summary>
        /// A stopped vApp in the pool and (unless nested in a vApp) the folder.
        /// </summary>
        private ManagedObject CreateVApp(ManagedObject parent, string name, XElement resourceSpec, XElement configSpec, ManagedObject folder)
        {
            RequireName(name);
            if (folder == null && parent.Type != "VirtualApp")
            {
                throw InvalidArgument("vmFolder", "A vApp outside a vApp needs a folder");
            }
            if (folder != null)
            {
                RequireChildType(folder, "VirtualApp");
            }
            m_inventory.RequireUniqueName(folder ?? parent, name);
            var vApp = NewPool("VirtualApp", parent, name, resourceSpec);
            vApp.Set("vAppConfig", Xml.Typed(V + "vAppConfig", "VAppConfigInfo"));
            vApp.Set("summary", Xml.Typed(V + "summary", "VirtualAppSummary", new XElement(V + "name", name)));
            SetVAppState(vApp, "stopped");
            if (configSpec != null)
            {
                ApplyVAppSpec(vApp, configSpec);
            }
            if (folder != null)
            {
                vApp.Set("parentFolder", Xml.TypedMor(V + "parentFolder", folder));
                m_inventory.AddReference(folder, "childEntity", vApp);
            }
            else
            {
                parent.Get("vAppConfig").Add(VirtualMachines.EntityConfig(vApp, parent));
            }
            return vApp;
        }

        private static void SetVAppState(ManagedObject vApp, string state)
        {
            vApp.Get("summary").SetElementValue(V + "vAppState", state);
            vApp.Set("disabledMethod", Xml.Typed(V + "disabledMethod", "ArrayOfString",
                new XElement(V + "string", state == "started" ? "PowerOnVApp_Task" : "PowerOffVApp_Task")));
        }

        /// <summary>
        /// Powers the vApp's members on in their start order, or off in the reverse order.
        /// </summary>
        private XElement PowerVApp(ManagedObject vApp, bool on)
        {
            string state = vApp.Get("summary").Text("vAppState");
            if (state == (on ? "started" : "stopped"))
            {
                throw new VimFault("InvalidState", "The vApp " + vApp.Name + " is already " + state + ".");
            }
            var members = vApp.Get("vAppConfig").Elements(V + "entityConfig").OrderBy(e => (int?)e.Element(V + "startOrder") ?? 0)
                .Select(e => m_inventory.Find(e.Text("key"))).Where(m => m != null).ToList();
            if (!on)
            {
                members.Reverse();
            }
            foreach (var member in members)
            {
                if (member.Type == "VirtualApp")
                {
                    if (member.Get("summary").Text("vAppState") != (on ? "started" : "stopped"))
                    {
                        PowerVApp(member, on);
                    }
                }
                else if (member.Get("runtime").Text("powerState") != (on ? "poweredOn" : "poweredOff"))
                {
                    SetPowerState(member, on ? "poweredOn" : "poweredOff", "poweredOn", "poweredOff", "suspended");
                }
            }
            SetVAppState(vApp, on ? "started" : "stopped");
            return null;
        }

        /// <summary>
        /// Product, property and OVF section changes add, edit or remove entries by key; an
        /// entity config changes its member's entry; every other setting replaces the old one.
        /// </summary>
        private void ApplyVAppSpec(ManagedObject vApp, XElement spec)
        {
            var config = vApp.Get("vAppConfig");
            foreach (var item in spec.Elements().ToList())
            {
                string name = item.Name.LocalName;
                if (name == "product" || name == "property" || name == "ovfSection")
                {
                    var info = item.Element(V + "info");
                    string key = item.Text("removeKey") ?? info?.Text("key");
                    var existing = config.Elements(V + name).FirstOrDefault(e => e.Text("key") == key);
                    string operation = item.Text("operation");
                    if ((existing == null) == (operation != "add"))
                    {
                        throw InvalidArgument(name, "The vApp has " + (existing == null ? "no " : "already a ") + name + " " + key);
                    }
                    existing?.Remove();
                    if (operation != "remove")
                    {
                        config.Add(info.Renamed(V + name));
                    }
                }
                else if (name == "entityConfig")
                {
                    var existing = config.Elements(V + name).FirstOrDefault(e => e.Text("key") == item.Text("key"));
                    if (existing == null)
                    {
                        throw InvalidArgument(name, item.Text("key") + " is not a member of the vApp " + vApp.Name);
                    }
                    foreach (var setting in item.Elements())
                    {
                        existing.Element(setting.Name)?.Remove();
                        existing.Add(new XElement(setting));
                    }
                }
                else
                {
                    config.Element(item.Name)?.Remove();
                    config.Add(new XElement(item));
                }
            }
        }
    }
}
