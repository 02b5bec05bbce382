namespace AmqpInstallHelperGui
{
    /// <summary>
    /// What the user entered: the vCloud Director to configure and the AMQP server it is to use.
    /// </summary>
    public class AmqpInstallerData
    {
        public string VcdIp { get; set; } = "";
        public string VcdUserName { get; set; } = "";
        public string VcdPassword { get; set; } = "";
        public string AmqpIp { get; set; } = "";
        public int AmqpPort { get; set; } = 5672;
        public string AmqpvHost { get; set; } = "/";
        public string AmqpUserName { get; set; } = "";
        public string AmqpPassword { get; set; } = "";
        public string AmqpExchange { get; set; } = "systemExchange";
    }
}
