using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixdavan.CustomAction.Infra;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixdavan.Zalrolin.Installer.CustomActions.Tests
{
    /// <summary>
    /// Plays the installer: sessions over given properties, the stand-ins' state in a fresh folder and the
    /// LocalDB data folder under it (through the custom actions' tweaks file).
    /// </summary>
    internal static class Installer
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "ca-tests-" + Guid.NewGuid().ToString("N"));

        static Installer()
        {
            Environment.SetEnvironmentVariable("STANDIN_ROOT", Path.Combine(Root, "standin"));
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Directory.CreateDirectory(Path.Combine(Root, "Desktop")).FullName);
            var tweaksFile = Path.Combine(Path.GetDirectoryName(typeof(TweaksLoader).Assembly.Location), "tweaks.txt");
            File.WriteAllText(tweaksFile, "t_LocalDbDataDirectoryFormat={0}" + Path.Combine(Root, "localdb").TrimStart('/') + Environment.NewLine);
        }

        public static string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8))).FullName;
        }

        public static Session Immediate(params string[] properties)
        {
            return new Session(ToTable(properties), new StringWriter());
        }

        public static Session Deferred(InstallRunMode mode, params string[] data)
        {
            var customActionData = string.Join(";", ToTable(data).Select(p => p.Key + "=" + p.Value.Replace(";", ";;")));
            return new Session(new Dictionary<string, string> { ["CustomActionData"] = customActionData }, new StringWriter(), mode);
        }

        public static void InstallService(string name, string state)
        {
            var services = Directory.CreateDirectory(Path.Combine(Root, "standin", "Services")).FullName;
            File.WriteAllText(Path.Combine(services, name), "State=" + state + Environment.NewLine);
        }

        public static string ServiceFile(string name)
        {
            return File.ReadAllText(Path.Combine(Root, "standin", "Services", name));
        }

        private static Dictionary<string, string> ToTable(string[] properties)
        {
            return properties.ToDictionary(p => p.Substring(0, p.IndexOf('=')), p => p.Substring(p.IndexOf('=') + 1));
        }
    }
}
