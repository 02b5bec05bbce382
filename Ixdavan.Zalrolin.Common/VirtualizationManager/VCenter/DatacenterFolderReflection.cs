using System;
using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class DatacenterFolderReflection : BaseVCenterEntityReflection, ICopyable<DatacenterFolderReflection>
    {
        public FolderIdentifier FolderIdentifier { get; set; }
        public Version ServerVersion { get; set; }
        public List<DatacenterReflection> Datacenters { get; set; } = new List<DatacenterReflection>();
        public List<TagReflection> Tags { get; set; } = new List<TagReflection>();
        public List<TagCategoryReflection> TagCategories { get; set; } = new List<TagCategoryReflection>();

        public DatacenterFolderReflection Copy()
        {
            return CopyEntity<DatacenterFolderReflection>();
        }
    }
}
