using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Zcm.Interfaces
{
    [DataContract]
    public class CloudConnectorInfoDTO
    {
    }
}
