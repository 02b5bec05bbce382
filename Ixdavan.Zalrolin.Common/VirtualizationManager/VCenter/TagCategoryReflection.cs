using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class TagCategoryReflection : BaseVCenterEntityReflection, ICopyable<TagCategoryReflection>
    {
        public TagCategoryIdentifier TagCategoryIdentifier { get; set; }

        public TagCategoryReflection Copy()
        {
            return CopyEntity<TagCategoryReflection>();
        }
    }
}
