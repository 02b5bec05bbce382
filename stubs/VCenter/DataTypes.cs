// Stands in for vCenter: the vim25 types of the data object members below a property, so that a
// nested property path (runtime.powerState) is answered with its xsi:type as a top-level one is.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal static class DataTypes
    {
        private const string c_mor = "ManagedObjectReference";

        /// <summary>
        /// Owner type and member, then the member's type; "[]" marks an array.
        /// </summary>
        private static readonly Dictionary<string, string> s_members = new Dictionary<string, string>
        {
            { "HostConfigInfo.host", c_mor },
            { "HostConfigInfo.product", "AboutInfo" },
            { "HostConfigInfo.storageDevice", "HostStorageDeviceInfo" },
            { "HostConfigInfo.network", "HostNetworkInfo" },
            { "HostConfigInfo.virtualNicManagerInfo", "HostVirtualNicManagerInfo" },
            { "HostConfigInfo.service", "HostServiceInfo" },
            { "HostConfigInfo.firewall", "HostFirewallInfo" },
            { "HostConfigInfo.autoStart", "HostAutoStartManagerConfig" },
            { "HostConfigInfo.adminDisabled", "xsd:boolean" },
            { "HostConfigInfo.lockdownMode", "HostLockdownMode" },
            { "HostRuntimeInfo.connectionState", "HostSystemConnectionState" },
            { "HostRuntimeInfo.powerState", "HostSystemPowerState" },
            { "HostRuntimeInfo.inMaintenanceMode", "xsd:boolean" },
            { "HostRuntimeInfo.bootTime", "xsd:dateTime" },
            { "HostHardwareInfo.systemInfo", "HostSystemInfo" },
            { "HostHardwareInfo.cpuInfo", "HostCpuInfo" },
            { "HostHardwareInfo.memorySize", "xsd:long" },
            { "HostCpuInfo.numCpuPackages", "xsd:short" },
            { "HostCpuInfo.numCpuCores", "xsd:short" },
            { "HostCpuInfo.numCpuThreads", "xsd:short" },
            { "HostCpuInfo.hz", "xsd:long" },
            { "HostStorageDeviceInfo.hostBusAdapter", "HostHostBusAdapter[]" },
            { "HostNetworkInfo.vswitch", "HostVirtualSwitch[]" },
            { "HostNetworkInfo.portgroup", "HostPortGroup[]" },
            { "HostNetworkInfo.pnic", "PhysicalNic[]" },
            { "HostNetworkInfo.vnic", "HostVirtualNic[]" },
            { "HostPortGroup.spec", "HostPortGroupSpec" },
            { "HostPortGroupSpec.vlanId", "xsd:int" },
            { "HostVirtualNicManagerInfo.netConfig", "VirtualNicManagerNetConfig[]" },
            { "HostVMotionNetConfig.candidateVnic", "HostVirtualNic[]" },
            { "HostServiceInfo.service", "HostService[]" },
            { "HostFirewallInfo.defaultPolicy", "HostFirewallDefaultPolicy" },
            { "HostFirewallInfo.ruleset", "HostFirewallRuleset[]" },
            { "HostAutoStartManagerConfig.defaults", "AutoStartDefaults" },
            { "HostAutoStartManagerConfig.powerInfo", "AutoStartPowerInfo[]" },
            { "ClusterConfigInfoEx.dasConfig", "ClusterDasConfigInfo" },
            { "ClusterConfigInfoEx.drsConfig", "ClusterDrsConfigInfo" },
            { "ClusterConfigInfoEx.dpmConfigInfo", "ClusterDpmConfigInfo" },
            { "ClusterDasConfigInfo.enabled", "xsd:boolean" },
            { "ClusterDrsConfigInfo.enabled", "xsd:boolean" },
            { "ClusterDrsConfigInfo.defaultVmBehavior", "DrsBehavior" },
            { "VirtualMachineRuntimeInfo.host", c_mor },
            { "VirtualMachineRuntimeInfo.connectionState", "VirtualMachineConnectionState" },
            { "VirtualMachineRuntimeInfo.powerState", "VirtualMachinePowerState" },
            { "VirtualMachineRuntimeInfo.bootTime", "xsd:dateTime" },
            { "VirtualMachineRuntimeInfo.maxCpuUsage", "xsd:int" },
            { "VirtualMachineRuntimeInfo.maxMemoryUsage", "xsd:int" },
            { "VirtualMachineSummary.vm", c_mor },
            { "VirtualMachineSummary.runtime", "VirtualMachineRuntimeInfo" },
            { "VirtualMachineSummary.config", "VirtualMachineConfigSummary" },
            { "VirtualMachineConfigSummary.template", "xsd:boolean" },
            { "VirtualMachineConfigSummary.memorySizeMB", "xsd:int" },
            { "VirtualMachineConfigSummary.numCpu", "xsd:int" },
            { "VirtualMachineConfigInfo.template", "xsd:boolean" },
            { "VirtualMachineConfigInfo.modified", "xsd:dateTime" },
            { "VirtualMachineConfigInfo.files", "VirtualMachineFileInfo" },
            { "VirtualMachineConfigInfo.hardware", "VirtualHardware" },
            { "VirtualHardware.numCPU", "xsd:int" },
            { "VirtualHardware.numCoresPerSocket", "xsd:int" },
            { "VirtualHardware.memoryMB", "xsd:int" },
            { "VirtualHardware.device", "VirtualDevice[]" },
            { "DatastoreSummary.datastore", c_mor },
            { "DatastoreSummary.capacity", "xsd:long" },
            { "DatastoreSummary.freeSpace", "xsd:long" },
            { "DatastoreSummary.accessible", "xsd:boolean" },
            { "DatastoreSummary.multipleHostAccess", "xsd:boolean" },
            { "TaskInfo.task", c_mor },
            { "TaskInfo.entity", c_mor },
            { "TaskInfo.state", "TaskInfoState" },
            { "TaskInfo.cancelled", "xsd:boolean" },
            { "TaskInfo.cancelable", "xsd:boolean" },
            { "TaskInfo.progress", "xsd:int" },
            { "TaskInfo.queueTime", "xsd:dateTime" },
            { "TaskInfo.startTime", "xsd:dateTime" },
            { "TaskInfo.completeTime", "xsd:dateTime" },
            { "TaskInfo.eventChainId", "xsd:int" },
            { "TaskInfo.description", "LocalizableMessage" },
            { "TaskInfo.error", "LocalizedMethodFault" },
            { "DVPortgroupConfigInfo.numPorts", "xsd:int" },
            { "DVPortgroupConfigInfo.distributedVirtualSwitch", c_mor }
        };

        /// <summary>
        /// The value at a path below a property value, typed; null when a step is not set or
        /// passes through an array.
        /// </summary>
        public static XElement Nested(XElement value, IEnumerable<string> names)
        {
            var current = new List<XElement> { value };
            string type = value.TypeName();
            foreach (var name in names)
            {
                if (current.Count != 1)
                {
                    return null;
                }
                string ownerType = current[0].TypeName() ?? type?.TrimEnd('[', ']');
                s_members.TryGetValue(ownerType + "." + name, out type);
                current = current[0].Elements(Xml.Vim + name).ToList();
                if (current.Count == 0)
                {
                    return null;
                }
            }
            return Typed(current, type);
        }

        /// <summary>
        /// The elements as one property value of the member type: an ArrayOf value holding them
        /// for an array, else the element itself, keeping an xsi:type of its own; a plain value
        /// of unknown type is a string.
        /// </summary>
        public static XElement Typed(IList<XElement> elements, string type)
        {
            if (type != null && type.EndsWith("[]"))
            {
                string itemType = type.Substring(0, type.Length - 2);
                string itemName = itemType.StartsWith("xsd:") ? itemType.Substring(4) : itemType;
                return Xml.Typed(Xml.Vim + "val", "ArrayOf" + char.ToUpperInvariant(itemName[0]) + itemName.Substring(1),
                    elements.Select(e => e.Renamed(Xml.Vim + itemName)));
            }
            var copy = elements[0].Renamed(Xml.Vim + "val");
            if (copy.Attribute(Xml.XsiType) == null)
            {
                string valueType = type ?? (copy.HasElements ? null : "xsd:string");
                if (valueType != null)
                {
                    copy.Add(new XAttribute(Xml.XsiType, valueType));
                }
            }
            return copy;
        }
    }
}
