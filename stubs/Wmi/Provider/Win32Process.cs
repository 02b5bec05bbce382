// Part of the stand-in for WMI: Win32_Process, the processes running on this machine (from /proc); Create starts a
// command line, Terminate (or deleting the instance) kills the process.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;

namespace WmiStandIn
{
    internal sealed class Win32Process : CimClass
    {
        private const uint c_success = 0;
        private const uint c_accessDenied = 2;
        private const uint c_unknownFailure = 8;
        private const uint c_pathNotFound = 9;
        private const uint c_invalidParameter = 21;

        public override string Name => "Win32_Process";

        public override CimProperty[] Properties { get; } =
        {
            new CimProperty("Handle", "string", isKey: true),
            new CimProperty("ProcessId", "uint32"),
            new CimProperty("ParentProcessId", "uint32"),
            new CimProperty("Name", "string"),
            new CimProperty("Caption", "string"),
            new CimProperty("ExecutablePath", "string"),
            new CimProperty("CommandLine", "string"),
            new CimProperty("ThreadCount", "uint32"),
            new CimProperty("WorkingSetSize", "uint64")
        };

        public override CimMethod[] Methods { get; } =
        {
            new CimMethod("Create", true,
                new[] { new CimProperty("CommandLine", "string"), new CimProperty("CurrentDirectory", "string") },
                new CimProperty("ProcessId", "uint32"), new CimProperty("ReturnValue", "uint32")),
            new CimMethod("Terminate", false, new[] { new CimProperty("Reason", "uint32") }, new CimProperty("ReturnValue", "uint32"))
        };

        public override IEnumerable<Dictionary<string, object>> GetInstances()
        {
            return LocalMachine.ProcessIds().Select(Read).Where(instance => instance != null);
        }

        public override Dictionary<string, object> GetInstance(IList<KeyValuePair<string, string>> keys)
        {
            return int.TryParse(keys[0].Value, NumberStyles.None, CultureInfo.InvariantCulture, out var processId) ? Read(processId) : null;
        }

        public override void DeleteInstance(IDictionary<string, object> instance)
        {
            if (Terminate(instance) == c_accessDenied)
            {
                throw new ManagementException(ManagementStatus.AccessDenied, "Win32_Process.Handle=\"" + instance["Handle"] + "\"");
            }
        }

        public override Dictionary<string, object> InvokeMethod(string methodName, IDictionary<string, object> instance, IDictionary<string, object> inParameters)
        {
            var result = Values();
            if (string.Equals(methodName, "Terminate", StringComparison.OrdinalIgnoreCase))
            {
                result["ReturnValue"] = Terminate(instance);
                return result;
            }
            var commandLine = (string)inParameters["CommandLine"];
            var currentDirectory = (string)inParameters["CurrentDirectory"];
            if (string.IsNullOrWhiteSpace(commandLine))
            {
                result["ReturnValue"] = c_invalidParameter;
                return result;
            }
            if (currentDirectory != null && !Directory.Exists(currentDirectory))
            {
                result["ReturnValue"] = c_pathNotFound;
                return result;
            }
            var program = SplitProgram(commandLine, out var arguments);
            try
            {
                var startInfo = new ProcessStartInfo(program, arguments) { UseShellExecute = false, WorkingDirectory = currentDirectory ?? string.Empty };
                using (var process = Process.Start(startInfo))
                {
                    result["ProcessId"] = (uint)process.Id;
                    result["ReturnValue"] = c_success;
                }
            }
            catch (Win32Exception ex)
            {
                result["ReturnValue"] = ex.NativeErrorCode == Libc.c_eperm || ex.NativeErrorCode == Libc.c_eacces ? c_accessDenied : c_pathNotFound;
            }
            return result;
        }

        private static uint Terminate(IDictionary<string, object> instance)
        {
            var error = Libc.KillProcess((int)(uint)instance["ProcessId"]);
            return error == 0 ? c_success : error == Libc.c_eperm ? c_accessDenied : c_unknownFailure;
        }

        private static string SplitProgram(string commandLine, out string arguments)
        {
            commandLine = commandLine.TrimStart();
            int end;
            string program;
            if (commandLine.StartsWith("\""))
            {
                end = commandLine.IndexOf('"', 1);
                end = end < 0 ? commandLine.Length : end + 1;
                program = commandLine.Substring(1, Math.Max(end - 2, 0));
            }
            else
            {
                end = commandLine.IndexOfAny(new[] { ' ', '\t' });
                end = end < 0 ? commandLine.Length : end;
                program = commandLine.Substring(0, end);
            }
            arguments = commandLine.Substring(end).TrimStart();
            return program;
        }

        private static Dictionary<string, object> Read(int processId)
        {
            var folder = "/proc/" + processId.ToString(CultureInfo.InvariantCulture);
            Dictionary<string, string> status;
            string commandLine;
            try
            {
                status = LocalMachine.ReadSettings(folder + "/status", ':');
                commandLine = File.ReadAllText(folder + "/cmdline");
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }
            if (!status.TryGetValue("State", out var state) || state.StartsWith("Z"))
            {
                return null;
            }
            var executable = Libc.ReadLink(folder + "/exe");
            var name = executable != null ? Path.GetFileName(executable) : status["Name"];
            var instance = Values();
            instance["Handle"] = processId.ToString(CultureInfo.InvariantCulture);
            instance["ProcessId"] = (uint)processId;
            instance["ParentProcessId"] = uint.Parse(status["PPid"], CultureInfo.InvariantCulture);
            instance["Name"] = name;
            instance["Caption"] = name;
            instance["ExecutablePath"] = executable;
            instance["CommandLine"] = commandLine.Length == 0 ? null : JoinArguments(commandLine.TrimEnd('\0').Split('\0'));
            instance["ThreadCount"] = uint.Parse(status["Threads"], CultureInfo.InvariantCulture);
            instance["WorkingSetSize"] = LocalMachine.ReadKilobytes(status, "VmRSS") * 1024;
            return instance;
        }

        private static string JoinArguments(IEnumerable<string> arguments)
        {
            var commandLine = new StringBuilder();
            foreach (var argument in arguments)
            {
                if (commandLine.Length > 0)
                {
                    commandLine.Append(' ');
                }
                commandLine.Append(argument.Length == 0 || argument.IndexOfAny(new[] { ' ', '\t' }) >= 0 ? "\"" + argument + "\"" : argument);
            }
            return commandLine.ToString();
        }
    }
}
