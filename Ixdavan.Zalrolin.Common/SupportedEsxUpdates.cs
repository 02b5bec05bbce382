using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common
{
    /// <summary>
    /// The hypervisor updates that one product version supports.
    /// </summary>
    [DataContract]
    public class SupportedEsxUpdates
    {
        [DataMember]
        public List<string> Updates { get; private set; }

        public override string ToString()
        {
            return Updates == null ? "none" : string.Join(", ", Updates);
        }
    }
}
