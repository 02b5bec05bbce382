namespace Ixdavan.Zalrolin.Common.Properties
{
    public static class AlertResources
    {
        public static string ZcmAlertDisconnectedZalrolin => "The ZCM cannot connect to the ZALROLIN at {0}:{1}.";

        public static string ZcmAlertInvalidLicense => "The ZALROLIN license is not valid for this ZCM, or the ZALROLIN was re-installed and now reports under a different hardware ID.";

        public static string ZcmInvalidAccessCodeAlert => "The ZALROLIN at {0}:{1} rejected the ZCM access code.";

        public static string ZalrolinConnectedToAnotherZcmAlert => "The ZALROLIN {0} at {1}:{2} is connected to another ZCM.";
    }
}
