// Stands in for the Windows Installer host: loads a custom-action assembly, builds a session from
// Name=Value properties (in a deferred mode they also make up its CustomActionData), calls the named
// [CustomAction] method and prints the session log, the properties it set and its result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Deployment.WindowsInstaller;

namespace CustomActionRunner
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: CustomActionRunner.exe <custom action assembly> <action name> [--mode Scheduled|Commit|Rollback] [Name=Value ...]");
                return 2;
            }

            var modes = new List<InstallRunMode>();
            var properties = new Dictionary<string, string>();
            for (var i = 2; i < args.Length; i++)
            {
                if (args[i] == "--mode" && i + 1 < args.Length)
                {
                    modes.Add((InstallRunMode)Enum.Parse(typeof(InstallRunMode), args[++i], true));
                    continue;
                }
                var separator = args[i].IndexOf('=');
                properties[args[i].Substring(0, separator)] = args[i].Substring(separator + 1);
            }
            if (modes.Count > 0 && !properties.ContainsKey("CustomActionData"))
            {
                properties["CustomActionData"] = string.Join(";", properties.Select(p => p.Key + "=" + p.Value.Replace(";", ";;")));
            }

            var action = Assembly.LoadFrom(args[0]).GetExportedTypes()
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(method => method.Name == args[1] && method.IsDefined(typeof(CustomActionAttribute), false));
            if (action == null)
            {
                Console.Error.WriteLine($"no [CustomAction] named {args[1]} in {args[0]}");
                return 2;
            }

            var before = new Dictionary<string, string>(properties);
            var session = new Session(properties, Console.Out, modes.ToArray());
            var result = ActionResult.Failure;
            try
            {
                result = (ActionResult)action.Invoke(null, new object[] { session });
            }
            catch (TargetInvocationException e)
            {
                session.Log("Custom action " + args[1] + " threw: " + e.InnerException);
            }

            foreach (var property in properties.Where(p => !before.TryGetValue(p.Key, out var old) || old != p.Value))
            {
                Console.WriteLine($"Property {property.Key} = {property.Value}");
            }
            Console.WriteLine("Result: " + result);
            return result == ActionResult.Success ? 0 : 1;
        }
    }
}
