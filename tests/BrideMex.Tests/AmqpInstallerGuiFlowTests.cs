using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AmqpInstallHelperGui;
using InstallerInfra;
using InstallerInfra.ActionStep;
using Xunit;

namespace BrideMex.Tests
{
    public class AmqpInstallerGuiFlowTests
    {
        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Fact]
        public void TheWizardRunsThePhasesInOrderOnTheEnteredDetailsAndReturnsToThemOnRevert()
        {
            var calls = new List<string>();
            var seen = new List<string>();
            Func<AmqpInstallerData, ActionPhaseResult> Phase(string name) => data =>
            {
                calls.Add($"{name} {data.VcdIp} {data.VcdUserName}/{data.VcdPassword} {data.AmqpIp}:{data.AmqpPort}{data.AmqpvHost} {data.AmqpUserName}/{data.AmqpPassword} {data.AmqpExchange}");
                return new ActionPhaseResult(calls.Count == 1 ? NextPhaseDecision.Revert : NextPhaseDecision.Continue);
            };
            var ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<MainWizardDialog>().Single();
                var step = Descendants(dialog).OfType<IGuiWizardStep>().Single(view => ((Control)view).Visible);
                if (++ticks > 300)
                {
                    dialog.Close();
                }
                else if (step is AmqpDetailsStep details)
                {
                    var host = Descendants(details).OfType<ComboBox>().Single();
                    var fields = Descendants(details).OfType<TextBox>().ToList();
                    seen.Add($"details {host.Text} {fields[0].Text}");
                    if (calls.Count == 0)
                    {
                        host.Text = "broker";
                        var values = new[] { "vcd", "admin", "secret", "5673", "/vh", "amqp", "pw", "ex" };
                        for (int i = 0; i < values.Length; i++)
                        {
                            fields[i].Text = values[i];
                        }
                    }
                    dialog.Next.PerformClick();
                }
                else if (step is AmqpInstallerFinishedStep)
                {
                    seen.Add("finish");
                    dialog.Next.PerformClick();
                }
            };
            timer.Start();

            AmqpInstallerGuiFlow.Run(Phase("connect"), Phase("firewall"), Phase("exchange"), Phase("vcd"), new List<string> { "192.0.2.9" });
            timer.Stop();

            Assert.Equal(new[] { "details 192.0.2.9 ", "details broker vcd", "finish" }, seen);
            const string entered = " vcd admin/secret broker:5673/vh amqp/pw ex";
            Assert.Equal(new[] { "connect", "connect", "firewall", "exchange", "vcd" }.Select(name => name + entered), calls);
        }
    }
}
