using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionVmQueries
    {
        IPlatformReflectionVM GetVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        IReadOnlyList<IPlatformReflectionVM> GetVMs(SiteIdentifier siteIdentifier);
        IReadOnlyDictionary<VMIdentifier, IPlatformReflectionVM> GetVMs(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyList<VMIdentifier> GetVMIdentifiers(SiteIdentifier siteIdentifier);
        IReadOnlyList<IPlatformReflectionVolume> GetPlatformVMVolumes(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        bool IsVMExistsInReflection(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        HostIdentifier GetVMOwningHostIdentifier(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        IReadOnlyList<NetworkIdentifier> GetVMUsedNetworks(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        bool IsVMPoweredOn(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        string GetVMName(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        IReadOnlyDictionary<VMIdentifier, GuestOperatingSystem> GetVMsGuestOperatingSystems(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, string> GetVMsNames(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, HostIdentifier> GetVMsOwningHosts(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, VMHostInfo> GetVMsOwningHostInfos(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, IReadOnlyList<MacAddress>> GetVMsMacAddresses(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, IReadOnlyList<DatastoreIdentifier>> GetVMsUsedDatastores(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, int> GetVMsNumberOfRdms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyDictionary<VMIdentifier, string> GetVMsVersions(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        IReadOnlyList<VMIdentifier> GetVMsOnNetwork(SiteIdentifier siteIdentifier, NetworkIdentifier networkIdentifier);
        IPlatformReflectionVolume GetVolume(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier, DiskAttachmentInfo diskAttachmentInfo);
        IReadOnlyList<DiskLocationParams> GetVolumeIdentifiers(SiteIdentifier siteIdentifier);
        VMIdentifier GetOwningVM(SiteIdentifier siteIdentifier, SpecificDisk specificDisk);
    }
}
