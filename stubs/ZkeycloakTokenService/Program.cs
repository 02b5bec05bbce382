// Starts the sign-in service stand-in: ZkeycloakTokenService.exe [port] [client id] [key file]
using System;
using System.IO;
using System.Threading;

namespace Stubs.ZkeycloakTokenService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8093;
            string clientId = args.Length > 1 ? args[1] : "YOUR_CLIENT_ID";
            string keyFile = Path.GetFullPath(args.Length > 2 ? args[2]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../Ixdavan.Pririno.LogsUploader.Client/Resources/pririno.key"));
            using (var service = new ZkeycloakTokenService(port))
            {
                service.RegisterClient(clientId, File.ReadAllText(keyFile));
                Console.WriteLine($"Token service stand-in on {service.BaseUrl}, client {clientId} with the key in {keyFile}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
