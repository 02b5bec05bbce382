using System.ComponentModel;

namespace Ixdavan.Zalrolin.Common
{
    /// <summary>
    /// The descriptions are the disk mode strings a VMware disk backing takes.
    /// </summary>
    public enum DiskMode
    {
        [Description("")]
        none_selected = 0,
        [Description("persistent")]
        persistent = 1,
        [Description("independent_persistent")]
        independent_persistent = 2,
        [Description("independent_nonpersistent")]
        independent_nonpersistent = 3
    }
}
