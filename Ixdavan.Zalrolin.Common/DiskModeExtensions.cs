using System.ComponentModel;

namespace Ixdavan.Zalrolin.Common
{
    public static class DiskModeExtensions
    {
        public static string ToDescriptionString(this DiskMode diskMode)
        {
            var attributes = (DescriptionAttribute[])typeof(DiskMode).GetField(diskMode.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : diskMode.ToString();
        }
    }
}
