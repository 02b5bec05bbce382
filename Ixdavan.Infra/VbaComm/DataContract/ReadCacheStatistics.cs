using System.Runtime.Serialization;

namespace Ixdavan.VbaComm.DataContract
{
    [DataContract]
    public class ReadCacheStatistics
    {
    }
}
