// Stands in for the support FTP mirror that log bundles are uploaded to: one account, passive
// binary uploads (STOR) into its folder; a file that already exists is refused with 550.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LogUploadMirror
{
    public class FtpUploadServer : IDisposable
    {
        private readonly TcpListener m_listener;
        private readonly string m_rootDirectory;
        private readonly string m_userName;
        private readonly string m_password;

        public FtpUploadServer(int port, string rootDirectory, string userName, string password)
        {
            m_rootDirectory = rootDirectory;
            m_userName = userName;
            m_password = password;
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = m_listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                string user = null;
                bool loggedIn = false;
                string directory = "/";
                TcpListener passive = null;
                writer.WriteLine("220 Log upload mirror ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.Split(' ')[0].ToUpperInvariant();
                    string argument = line.Length > command.Length ? line.Substring(command.Length + 1) : string.Empty;
                    Console.WriteLine("FTP " + (command == "PASS" ? "PASS ****" : line));
                    if (command == "USER")
                    {
                        user = argument;
                        writer.WriteLine("331 Password required");
                    }
                    else if (command == "PASS")
                    {
                        loggedIn = user == m_userName && argument == m_password;
                        writer.WriteLine(loggedIn ? "230 Logged in" : "530 Login incorrect");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        return;
                    }
                    else if (!loggedIn)
                    {
                        writer.WriteLine("530 Not logged in");
                    }
                    else if (command == "PWD")
                    {
                        writer.WriteLine($"257 \"{directory}\"");
                    }
                    else if (command == "CWD")
                    {
                        directory = Combine(directory, argument);
                        writer.WriteLine("250 Directory changed");
                    }
                    else if (command == "TYPE" || command == "OPTS" || command == "MODE" || command == "STRU")
                    {
                        writer.WriteLine("200 OK");
                    }
                    else if (command == "SYST")
                    {
                        writer.WriteLine("215 UNIX Type: L8");
                    }
                    else if (command == "PASV" || command == "EPSV")
                    {
                        passive?.Stop();
                        passive = new TcpListener(IPAddress.Loopback, 0);
                        passive.Start();
                        int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                        writer.WriteLine(command == "PASV"
                            ? $"227 Entering Passive Mode (127,0,0,1,{port / 256},{port % 256})"
                            : $"229 Entering Extended Passive Mode (|||{port}|)");
                    }
                    else if (command == "STOR" && passive != null)
                    {
                        string target = Path.Combine(m_rootDirectory, Combine(directory, argument).TrimStart('/'));
                        if (File.Exists(target))
                        {
                            writer.WriteLine("550 File exists");
                            continue;
                        }
                        writer.WriteLine("150 Opening data connection");
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        using (var data = passive.AcceptTcpClient())
                        using (var file = File.Create(target))
                        {
                            data.GetStream().CopyTo(file);
                        }
                        passive.Stop();
                        passive = null;
                        writer.WriteLine("226 Transfer complete");
                    }
                    else
                    {
                        writer.WriteLine("502 Command not implemented");
                    }
                }
            }
        }

        private static string Combine(string directory, string path)
        {
            return path.StartsWith("/") ? path : directory.TrimEnd('/') + "/" + path;
        }
    }
}
