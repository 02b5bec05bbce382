/*
 * Returns the set of protected VMs, either picked from a given list of VMs or without any input.
 */
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    public interface ILightReflectionFilter
    {
        HashSet<VMIdentifier> GetProtectedVms(IEnumerable<VMIdentifier> allVms);
        HashSet<VMIdentifier> GetProtectedVms();
    }
}
