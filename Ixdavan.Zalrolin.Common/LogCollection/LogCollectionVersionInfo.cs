using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    [DataContract]
    public class LogCollectionVersionInfo
    {
    }
}
