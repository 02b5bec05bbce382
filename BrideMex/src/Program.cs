using System;

namespace BrideMex
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var amqpInstaller = new AmqpInstaller();
            amqpInstaller.Run();
        }
    }
}
