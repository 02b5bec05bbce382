using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Ixdavan.Infra;
using Xunit;

namespace LogCollectorGui.Tests
{
    [CollectionDefinition("Gui", DisableParallelization = true)]
    public class GuiCollection
    {
    }

    /// <summary>
    /// Runs the wizard's message loop for a test and answers its modal boxes: each answer types its
    /// text (if any) into the box and clicks its button; the box's message is kept in Shown.
    /// </summary>
    internal sealed class Gui : IDisposable
    {
        private readonly Timer m_timer = new Timer { Interval = 50 };
        private readonly Queue<Tuple<string, string>> m_answers = new Queue<Tuple<string, string>>();

        public Gui(params string[] tweaks)
        {
            var tweaksFile = Path.GetTempFileName();
            File.WriteAllLines(tweaksFile, tweaks);
            Tweaks.Load(tweaksFile, null);
            Folder = Path.Combine(Path.GetTempPath(), "logcollectorgui-" + Guid.NewGuid());
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("localappdata", Folder);
            m_timer.Tick += (sender, args) => AnswerOpenBox();
            m_timer.Start();
        }

        public string Folder { get; }
        public List<string> Shown { get; } = new List<string>();

        public void Answer(string button, string text = null)
        {
            m_answers.Enqueue(Tuple.Create(button, text));
        }

        public void Dispose()
        {
            m_timer.Dispose();
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "the wizard did not get there");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The step views in the order the wizard first showed them.
        /// </summary>
        public static List<string> VisitedSteps(Form wizard)
        {
            return Find<Panel>(wizard, "dataPanel").Controls.Cast<Control>().Select(c => c.GetType().Name).ToList();
        }

        /// <summary>
        /// Waits until the wizard shows a step of type T, lets the test fill it, and presses its Next.
        /// </summary>
        public static void Advance<T>(Form wizard, Action<T> fill = null) where T : Control
        {
            var panel = Find<Panel>(wizard, "dataPanel");
            T step = null;
            PumpUntil(() => (step = panel.Controls.OfType<T>().FirstOrDefault(c => c.Visible)) != null);
            fill?.Invoke(step);
            ((InstallerInfra.IWizardActions)step).Next();
        }

        private void AnswerOpenBox()
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
            if (box == null || m_answers.Count == 0)
            {
                return;
            }
            var message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Shown.Add(message != null ? (string)message.GetValue(box) : box.Controls.OfType<Label>().First().Text);
            var answer = m_answers.Dequeue();
            if (answer.Item2 != null)
            {
                box.Controls.OfType<TextBox>().Single().Text = answer.Item2;
            }
            box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == answer.Item1).PerformClick();
        }
    }
}
