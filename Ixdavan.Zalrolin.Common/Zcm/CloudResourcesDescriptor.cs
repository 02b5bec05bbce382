using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.Zcm
{
    [DataContract]
    public class CloudResourcesDescriptor
    {
    }
}
