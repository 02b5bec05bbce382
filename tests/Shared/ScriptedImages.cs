using System;
using System.Diagnostics;
using System.IO;

namespace FsSharp.Tests
{
    /// <summary>
    /// A temporary folder where a bash script makes the test images with the system's tools;
    /// deleted on dispose. Compiled into each file-system test project.
    /// </summary>
    public abstract class ScriptedImages : IDisposable
    {
        protected ScriptedImages(string prefix)
        {
            Directory = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Directory);
        }

        public string Directory { get; }

        public string this[string image] => Path.Combine(Directory, image);

        public void Dispose()
        {
            System.IO.Directory.Delete(Directory, true);
        }

        protected void RunScript(string script)
        {
            File.WriteAllText(this["make-images.sh"], script);
            var bash = new ProcessStartInfo("bash", "make-images.sh") { WorkingDirectory = Directory, UseShellExecute = false, RedirectStandardError = true };
            bash.EnvironmentVariables["PATH"] = "/usr/sbin:/sbin:" + Environment.GetEnvironmentVariable("PATH");
            using (var process = Process.Start(bash))
            {
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException($"Making the {GetType().Name} failed: " + errors);
                }
            }
        }
    }
}
