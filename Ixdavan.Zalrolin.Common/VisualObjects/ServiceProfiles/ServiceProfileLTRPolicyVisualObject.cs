using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VisualObjects.ServiceProfiles
{
    [DataContract]
    public class ServiceProfileLTRPolicyVisualObject
    {
    }
}
