// Starts the support mirror stand-in:
// LogUploadMirror.exe [ftp port] [http port] [folder] [user] [password]
using System;
using System.IO;
using System.Threading;

namespace LogUploadMirror
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int ftpPort = args.Length > 0 ? int.Parse(args[0]) : 2121;
            int httpPort = args.Length > 1 ? int.Parse(args[1]) : 8091;
            string folder = args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "LogUploadMirror");
            string user = args.Length > 3 ? args[3] : "logupload";
            string password = args.Length > 4 ? args[4] : "<FTP_PASSWORD>";
            using (new FtpUploadServer(ftpPort, folder, user, password))
            using (new HttpUploadServer(httpPort, folder, user, password))
            {
                Console.WriteLine($"Upload mirror stand-in: ftp://localhost:{ftpPort}/ and http://localhost:{httpPort}/, files in {folder}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
