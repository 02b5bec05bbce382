using System.Runtime.Serialization;

namespace Ixdavan.VbaComm.DataContract
{
    [DataContract]
    public class ReadIoStatistics
    {
        [DataMember]
        public ulong TotalBytesRead { get; set; }

        [DataMember]
        public ulong TotalReads { get; set; }

        [DataMember]
        public ReadCacheStatistics ReadCacheStatistics { get; set; }
    }
}
