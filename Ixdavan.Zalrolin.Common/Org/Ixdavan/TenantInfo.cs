using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.Org.Ixdavan
{
    [DataContract]
    public class TenantInfo
    {
    }
}
