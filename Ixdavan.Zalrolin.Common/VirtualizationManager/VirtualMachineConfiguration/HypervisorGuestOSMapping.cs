using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.Extensions.CollectionExtensions;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VirtualMachineConfiguration
{
    public class HypervisorGuestOSMapping
    {
        private readonly Dictionary<string, GuestOSMapping> m_byHypervisorOSId;

        public HypervisorGuestOSMapping(IEnumerable<GuestOSMapping> mappings)
        {
            m_byHypervisorOSId = mappings.ToDictionary(mapping => mapping.HypervisorOSId, StringComparer.OrdinalIgnoreCase);
        }

        public GuestOSMapping GetByHypervisorOSId(string hypervisorOSId)
        {
            return m_byHypervisorOSId.GetValueOrDefault(hypervisorOSId);
        }
    }
}
