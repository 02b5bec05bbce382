using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class TagReflection : BaseVCenterEntityReflection, ICopyable<TagReflection>
    {
        public TagCategoryIdentifier Category { get; set; }
        public List<VMIdentifier> AttachedVms { get; set; } = new List<VMIdentifier>();

        public TagReflection Copy()
        {
            return CopyEntity<TagReflection>();
        }
    }
}
