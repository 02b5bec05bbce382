using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixdavan.Platform.PublicCloud.DTO
{
    public class PublicCloudResourceTagsCollection : ReadOnlyCollection<PublicCloudResourceTag>
    {
        public PublicCloudResourceTagsCollection(IEnumerable<PublicCloudResourceTag> tags) : base(tags.ToList())
        {
        }
    }
}
