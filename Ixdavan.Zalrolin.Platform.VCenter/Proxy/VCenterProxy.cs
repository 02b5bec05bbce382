using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.HypervisorServices.InitialReflectionContext;
using VCenterConnectionLayer;
using Vim25Api;
using MacAddress = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.MacAddress;

namespace Ixdavan.Zalrolin.Platform.VCenter.Proxy
{
    /// <summary>
    /// One vCenter Server through the vCenter access layer: its datacenters, hosts with their datastores,
    /// host BIOS UUIDs, host diagnostic bundles, and single VMs and VM folders read outside the cached
    /// reflection. Entities are named by their managed object ids under a server identifier made when the
    /// proxy starts.
    /// </summary>
    public class VCenterProxy : IHypervisorProxy
    {
        private const string c_applicationName = "Ixdavan";

        private readonly string m_address;
        private readonly string m_userName;
        private readonly string m_password;
        private readonly Cookie m_sessionCookie;
        private IBasics m_basics;
        private ServerIdentifier m_serverIdentifier;

        /// <param name="sessionCookie">A session of the vCenter to join instead of signing in, when given.</param>
        public VCenterProxy(string address, string userName, string password, Cookie sessionCookie)
        {
            m_address = address;
            m_userName = userName;
            m_password = password;
            m_sessionCookie = sessionCookie;
        }

        /// <summary>
        /// The vCenter access layer session, once started.
        /// </summary>
        public IBasics Basics => m_basics;

        public void Start()
        {
            var basics = new Basics(m_address, new BasicsConnector(c_applicationName, m_address));
            if (m_sessionCookie != null)
            {
                basics.Connect(m_sessionCookie);
            }
            else
            {
                basics.Connect(m_userName, m_password);
            }
            m_basics = basics;
            m_serverIdentifier = new ServerIdentifier(Guid.NewGuid());
        }

        public List<DatacenterIdentifier> GetDatacenters()
        {
            return m_basics.GetDataCenters().Select(datacenter => new DatacenterIdentifier(m_serverIdentifier, datacenter.Value)).ToList();
        }

        public List<HostReflection> GetAllHostReflections()
        {
            return m_basics.GetDataCenters()
                .SelectMany(datacenter => m_basics.GetHosts(datacenter).Concat(m_basics.GetClusters(datacenter).SelectMany(m_basics.GetClusterHosts)))
                .GroupBy(host => host.Value)
                .Select(hosts => new HostReflection
                {
                    HostIdentifier = new HostIdentifier(m_serverIdentifier, hosts.Key),
                    DisplayName = m_basics.GetObjectName(hosts.First()),
                    Datastores = (m_basics.GetDynamicPropertyOrNull<ManagedObjectReference[]>(hosts.First(), "datastore") ?? new ManagedObjectReference[0])
                        .Select(datastore => new DatastoreIdentifier(m_serverIdentifier, datastore.Value)).ToList()
                })
                .ToList();
        }

        public List<NamedEntity<DatastoreIdentifier>> GetDatastoresWithNames(DatacenterIdentifier datacenterIdentifier)
        {
            return m_basics.GetDatastores(Reference("Datacenter", datacenterIdentifier))
                .Select(datastore => new NamedEntity<DatastoreIdentifier>(new DatastoreIdentifier(m_serverIdentifier, datastore.Value), m_basics.GetObjectName(datastore)))
                .ToList();
        }

        public string GetBiosUuid(HostIdentifier hostIdentifier)
        {
            return m_basics.GetHardwareConfigurationFromHost(Reference("HostSystem", hostIdentifier)).systemInfo.uuid;
        }

        /// <summary>
        /// Has vCenter generate the diagnostic bundle of each host and saves it to the host's path.
        /// </summary>
        public void GetDiagnostics(Dictionary<IIdentifier, string> entitiesToPaths)
        {
            m_basics.GetDiagnosticBundle(entitiesToPaths.ToDictionary(entity => Reference("HostSystem", (VCenterEntityIdentifier)entity.Key), entity => entity.Value), null);
        }

        public bool IsVMExists(VMIdentifier vmIdentifier)
        {
            return m_basics.IsNamedObjectExists(Reference("VirtualMachine", vmIdentifier));
        }

        public bool IsVMOn(VMIdentifier vmIdentifier)
        {
            return m_basics.IsVmPoweredOn(Reference("VirtualMachine", vmIdentifier));
        }

        public List<VNicReflection> GetVNicsReflections(VMIdentifier vmIdentifier)
        {
            var vm = Reference("VirtualMachine", vmIdentifier);
            return GetVNicsReflections(m_basics.GetVmConfigInfo(vm), Guest(vm));
        }

        private List<VNicReflection> GetVNicsReflections(VirtualMachineConfigInfo config, GuestInfo guest)
        {
            var guestNics = guest?.net ?? new GuestNicInfo[0];
            return config.hardware.device.OfType<VirtualEthernetCard>()
                .Select(card => new VNicReflection
                {
                    DisplayName = card.deviceInfo?.label,
                    NetworkIdentifier = (card.backing as VirtualEthernetCardNetworkBackingInfo)?.network is ManagedObjectReference network
                        ? new NetworkIdentifier(m_serverIdentifier, network.Value)
                        : null,
                    MacAddress = new MacAddress(card.macAddress),
                    IpAddresses = guestNics.Where(nic => nic.macAddress == card.macAddress).SelectMany(nic => nic.ipAddress ?? new string[0]).ToList()
                })
                .ToList();
        }

        public VirtualMachineReflection GetVmReflectionSingleQuery(VMIdentifier vmIdentifier, FolderIdentifier owningFolder,
            Func<string, DatastoreIdentifier> datastoreNameToIdentifier, string guestComputerName)
        {
            return GetVmReflection(vmIdentifier, owningFolder, datastoreNameToIdentifier, guestComputerName, Guest(Reference("VirtualMachine", vmIdentifier)));
        }

        private VirtualMachineReflection GetVmReflection(VMIdentifier vmIdentifier, FolderIdentifier owningFolder,
            Func<string, DatastoreIdentifier> datastoreNameToIdentifier, string guestComputerName, GuestInfo guest)
        {
            var vm = Reference("VirtualMachine", vmIdentifier);
            VirtualMachineConfigInfo config = m_basics.GetVmConfigInfo(vm);
            var runtime = m_basics.GetDynamicProperty<VirtualMachineRuntimeInfo>(vm, "runtime");
            var resourcePool = m_basics.GetDynamicPropertyOrNull<ManagedObjectReference>(vm, "resourcePool");
            var controllers = config.hardware.device.OfType<VirtualController>().ToDictionary(controller => controller.key);
            var disks = config.hardware.device.OfType<VirtualDisk>().ToList();
            return new VirtualMachineReflection
            {
                VMIdentifier = vmIdentifier,
                DisplayName = config.name,
                OwningFolder = owningFolder,
                HostIdentifier = runtime.host == null ? null : new HostIdentifier(m_serverIdentifier, runtime.host.Value),
                ResourcePool = resourcePool == null ? null : new ResourcePoolIdentifier(m_serverIdentifier, resourcePool.Value),
                GuestComputerName = guestComputerName,
                Version = config.version,
                ProvisionedSizeInMB = (int)(disks.Sum(disk => disk.capacityInKB) / 1024),
                IsVMPowered = runtime.powerState == VirtualMachinePowerState.poweredOn,
                IsConnectedToVC = runtime.connectionState == VirtualMachineConnectionState.connected,
                VirtualNics = GetVNicsReflections(config, guest),
                Volumes = disks.Select(disk => new VMVolumeReflection
                {
                    DisplayName = disk.deviceInfo?.label,
                    VMVolumeInfo = new VMVolumeInfo(vmIdentifier, new DiskLocationParams(vmIdentifier, disk.controllerKey.Value, disk.unitNumber.Value),
                        datastoreNameToIdentifier(DatastoreName((disk.backing as VirtualDeviceFileBackingInfo)?.fileName)), disk.capacityInKB / 1024,
                        (disk.backing as VirtualDiskFlatVer2BackingInfo)?.uuid),
                    AttachmentInfo = new DiskAttachmentInfo((uint)controllers[disk.controllerKey.Value].busNumber, (uint)disk.unitNumber.Value)
                }).ToList()
            };
        }

        public VmFolderReflection GetVmFolderReflection(FolderIdentifier folderIdentifier, DatacenterIdentifier datacenterIdentifier,
            List<HostReflection> hostReflections, VCenterInitialReflectionContext initialReflectionContext)
        {
            return GetVmFolderReflection(folderIdentifier, GetDatastoresWithNames(datacenterIdentifier));
        }

        private VmFolderReflection GetVmFolderReflection(FolderIdentifier folderIdentifier, List<NamedEntity<DatastoreIdentifier>> datastores)
        {
            var folder = Reference("Folder", folderIdentifier);
            var children = m_basics.GetDynamicPropertyOrNull<ManagedObjectReference[]>(folder, "childEntity") ?? new ManagedObjectReference[0];
            return new VmFolderReflection
            {
                FolderIdentifier = folderIdentifier,
                DisplayName = m_basics.GetObjectName(folder),
                VmFolders = children.Where(child => child.type == "Folder")
                    .Select(child => GetVmFolderReflection(new FolderIdentifier(m_serverIdentifier, child.Value), datastores))
                    .ToList(),
                VirtualMachines = children.Where(child => child.type == "VirtualMachine")
                    .Select(child =>
                    {
                        GuestInfo guest = Guest(child);
                        return GetVmReflection(new VMIdentifier(m_serverIdentifier, child.Value), folderIdentifier,
                            name => datastores.FirstOrDefault(datastore => datastore.Name == name)?.Entity, guest?.hostName, guest);
                    })
                    .ToList()
            };
        }

        /// <summary>
        /// The datastore of a file path such as "[datastore1] web01/web01.vmdk".
        /// </summary>
        private static string DatastoreName(string filePath)
        {
            return filePath == null || !filePath.StartsWith("[") ? null : filePath.Substring(1, filePath.IndexOf(']') - 1);
        }

        private GuestInfo Guest(ManagedObjectReference vm)
        {
            return m_basics.GetDynamicPropertyOrNull<GuestInfo>(vm, "guest");
        }

        private static ManagedObjectReference Reference(string type, VCenterEntityIdentifier identifier)
        {
            return new ManagedObjectReference { type = type, Value = identifier.InternalName };
        }
    }
}
