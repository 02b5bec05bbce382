using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.PublicCloud.Azure
{
    [DataContract]
    public class ResourceGroupIdentifier : IIdentifier, IEquatable<ResourceGroupIdentifier>
    {
        public ResourceGroupIdentifier(string resourceGroupName)
        {
            ResourceGroupName = resourceGroupName;
        }

        [DataMember]
        public string ResourceGroupName { get; private set; }

        public bool Equals(ResourceGroupIdentifier other)
        {
            return other != null && string.Equals(ResourceGroupName, other.ResourceGroupName, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ResourceGroupIdentifier);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(ResourceGroupName ?? string.Empty);
        }

        public override string ToString()
        {
            return "ResourceGroup:" + ResourceGroupName;
        }
    }
}
