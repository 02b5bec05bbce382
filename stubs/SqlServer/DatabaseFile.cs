// Part of the SQL Server stand-in: the file a stand-in database lives in, one "Name=Value" line per setting,
// and the folder the stand-in keeps its state in ($STANDIN_ROOT, else <temp>/standin).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SqlServerStandIn
{
    internal static class DatabaseFile
    {
        internal static string StateDirectory => Environment.GetEnvironmentVariable("STANDIN_ROOT") ?? Path.Combine(Path.GetTempPath(), "standin");

        internal static void Create(string file)
        {
            if (File.Exists(file))
            {
                throw new IOException($"The database file '{file}' already exists.");
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, string.Empty);
        }

        internal static string Get(string file, string name)
        {
            return Read(file).TryGetValue(name, out var value) ? value : null;
        }

        internal static void Set(string file, string name, string value)
        {
            var settings = Read(file);
            settings[name] = value;
            File.WriteAllLines(file, settings.Select(setting => setting.Key + "=" + setting.Value));
        }

        private static Dictionary<string, string> Read(string file)
        {
            return File.ReadAllLines(file).Where(line => line.Contains("="))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
        }
    }
}
