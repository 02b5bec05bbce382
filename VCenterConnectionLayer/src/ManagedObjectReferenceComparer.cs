/*
 * Compares managed object references by both type and Value rather than by instance, so equal
 * references work as dictionary or set keys.
 */
using System.Collections.Generic;
using Vim25Api;

namespace VCenterConnectionLayer
{
    public class ManagedObjectReferenceComparer : IEqualityComparer<ManagedObjectReference>
    {
        public bool Equals(ManagedObjectReference x, ManagedObjectReference y)
        {
            return x.Value == y.Value && x.type == y.type;
        }

        public int GetHashCode(ManagedObjectReference obj)
        {
            return (obj.type + obj.Value).GetHashCode();
        }
    }
}
