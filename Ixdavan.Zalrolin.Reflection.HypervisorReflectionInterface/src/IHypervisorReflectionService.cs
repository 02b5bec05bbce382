/*
 * Declares site-scoped reflection queries, each taking a SiteIdentifier that selects the site.
 * They return VM volumes, descendant datastores and hosts, host identifiers, a single VM, or MAC
 * addresses.
 */
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
   public interface IHypervisorReflectionService
   {
      List<Common.VMVolumeInfo> GetVMVolumes(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
      List<DatastoreReflection> GetDescendantDatastores(SiteIdentifier siteIdentifier);
      List<HostReflection> GetDescendantHosts(SiteIdentifier siteIdentifier);
      List<HostIdentifier> GetDescendantHostIdentifiers(SiteIdentifier siteIdentifier);
      VirtualMachineReflection GetVirtualMachineById(SiteIdentifier siteIdentifier, VMIdentifier vm);
      /// <summary>
      /// Results are keyed per requested VM, and each VM maps to a list of MAC addresses.
      /// </summary>
      Dictionary< VMIdentifier, List<MacAddress> > GetVmMacAddresses(SiteIdentifier siteIdentifier, List<VMIdentifier> vmIdentifiers);
   }
}
