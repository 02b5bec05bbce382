namespace Ixdavan.Zalrolin.Common.Properties
{
    public static class UserNotificationResources
    {
        public static string VbaVolumeParseError => "The volume could not be parsed. {0}";

        public static string VbaUnsupportedPartitionType => "The file system type {0} is not supported. {1}";
    }
}
