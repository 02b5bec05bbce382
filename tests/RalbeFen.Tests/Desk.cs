using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using InstallerInfra;
using Ixdavan.Infra;
using Xunit;

namespace RalbeFen.Tests
{
    [CollectionDefinition("Desk", DisableParallelization = true)]
    public class DeskCollection
    {
    }

    /// <summary>
    /// The machine around the tool for one test: tweaks that point its servers at this machine, a scratch
    /// folder, and a driver that works the tool's modal windows from a timer on the GUI thread: it answers
    /// message boxes by their text and, step by step, fills the wizard page the test expects and presses Next
    /// (posted, so that the timer keeps ticking in the modal boxes the press may open).
    /// </summary>
    internal sealed class Desk : IDisposable
    {
        public static readonly int s_s3Port = FreePort();
        public static readonly int s_callHomePort = FreePort();
        private static readonly TimeSpan s_timeout = TimeSpan.FromSeconds(120);

        private readonly Timer m_timer = new Timer { Interval = 50 };
        private readonly Queue<Func<bool>> m_moves = new Queue<Func<bool>>();
        private readonly Dictionary<string, string> m_answers = new Dictionary<string, string>();
        private readonly Stopwatch m_watch = Stopwatch.StartNew();

        public Desk(params string[] tweakLines)
        {
            Folder = Path.Combine(Path.GetTempPath(), "ralbefen-" + Guid.NewGuid());
            Directory.CreateDirectory(Folder);
            string tweaks = Path.Combine(Folder, "tweaks.txt");
            File.WriteAllLines(tweaks, new[]
            {
                "t_InternalServicesSecretFile=" + Path.Combine(Folder, "InternalServices.secret"),
                "t_S3UploadServiceUrl=http://localhost:" + s_s3Port,
                "t_CallHomeLogBundleNotifierPort=" + s_callHomePort
            }.Concat(tweakLines));
            Tweaks.Load(tweaks, null);
            Environment.SetEnvironmentVariable("localappdata", Folder);
            InstallerGuiMessageBoxWrapper.s_allowDialogBoxes = true;
            m_timer.Tick += (sender, args) => Work();
            m_timer.Start();
        }

        public string Folder { get; }
        public List<string> Shown { get; } = new List<string>();
        public List<string> Unexpected { get; } = new List<string>();

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A message box whose text holds the fragment is answered with the button.
        /// </summary>
        public void Answer(string fragment, string button)
        {
            m_answers[fragment] = button;
        }

        /// <summary>
        /// Waits for the wizard to show a page of type T, lets the test fill it, and presses the wizard's Next.
        /// </summary>
        public void Page<T>(Action<T> fill = null) where T : Control
        {
            m_moves.Enqueue(() =>
            {
                var wizard = Application.OpenForms.OfType<MainWizardDialog>().FirstOrDefault(w => w.Visible);
                var page = wizard == null ? null : Find<Panel>(wizard, "dataPanel").Controls.OfType<T>().FirstOrDefault(c => c.Visible);
                if (page == null)
                {
                    return false;
                }
                fill?.Invoke(page);
                wizard.BeginInvoke(new Action(() => wizard.Next.PerformClick()));
                return true;
            });
        }

        /// <summary>
        /// Waits for a window of type T, lets the test fill it, and presses its button.
        /// </summary>
        public void Window<T>(string button, Action<T> fill = null) where T : Form
        {
            m_moves.Enqueue(() =>
            {
                var window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (window == null)
                {
                    return false;
                }
                fill?.Invoke(window);
                window.BeginInvoke(new Action(() => Find<Button>(window, button).PerformClick()));
                return true;
            });
        }

        /// <summary>
        /// Clicks the form's button and returns once what it started is over; fails when the driver's moves
        /// were not all made or a message box came that the test did not expect.
        /// </summary>
        public void Click(Form form, string buttonName)
        {
            Run(() => Find<Button>(form, buttonName).PerformClick());
        }

        public void Run(Action action)
        {
            action();
            Assert.Empty(Unexpected);
            Assert.True(m_moves.Count == 0, $"{m_moves.Count} moves left");
        }

        public void Dispose()
        {
            m_timer.Dispose();
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
        }

        private void Work()
        {
            if (m_watch.Elapsed > s_timeout)
            {
                Unexpected.Add("timed out with " + m_moves.Count + " moves left");
                m_timer.Stop();
                foreach (var stuck in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    stuck.Close();
                }
                return;
            }

            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                Shown.Add(text);
                string button = m_answers.Where(answer => text.Contains(answer.Key)).Select(answer => answer.Value).FirstOrDefault();
                if (button == null)
                {
                    Unexpected.Add(text);
                }
                box.Controls.OfType<Button>().First(b => button == null || b.Text.Replace("&", "") == button).PerformClick();
                return;
            }

            if (m_moves.Count > 0 && m_moves.Peek()())
            {
                m_moves.Dequeue();
            }
        }
    }
}
