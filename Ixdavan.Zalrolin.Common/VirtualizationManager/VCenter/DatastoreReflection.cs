using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class DatastoreReflection : BaseVCenterEntityReflection, ICopyable<DatastoreReflection>
    {
        public DatastoreIdentifier DatastoreIdentifier { get; set; }
        public string Type { get; set; }

        public DatastoreReflection Copy()
        {
            return CopyEntity<DatastoreReflection>();
        }
    }
}
