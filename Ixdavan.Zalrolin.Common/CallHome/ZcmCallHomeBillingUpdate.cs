using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.CallHome
{
    [DataContract]
    public class ZcmCallHomeBillingUpdate
    {
    }
}
