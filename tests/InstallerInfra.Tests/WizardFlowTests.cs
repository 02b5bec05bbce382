using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using InstallerInfra;
using InstallerInfra.ActionStep;
using Xunit;

namespace InstallerInfra.Tests
{
    public class WizardFlowTests : IDisposable
    {
        private readonly MainWizardDialog m_dialog = new MainWizardDialog();
        private readonly List<string> m_log = new List<string>();
        private readonly List<bool> m_finished = new List<bool>();

        public WizardFlowTests()
        {
            InstallerGuiMessageBoxWrapper.s_allowDialogBoxes = false;
            m_dialog.Show();
        }

        public void Dispose()
        {
            m_dialog.Dispose();
        }

        private class PlainStep : UserControl, IGuiWizardStep
        {
            private readonly string m_name;
            private readonly List<string> m_log;
            private readonly bool m_bSkip;
            private IWizardActions m_wizardActions;

            public PlainStep(string name, List<string> log, bool bSkip = false)
            {
                m_name = name;
                m_log = log;
                m_bSkip = bSkip;
            }

            public UserControl GetView() => this;
            public string GetOptionalStepName() => m_name;
            public void Next() => m_wizardActions.Next();
            public void Prev() => m_wizardActions.Prev();
            public void Cancel() => m_wizardActions.Cancel();

            public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
            {
                m_wizardActions = wizardActions;
                m_log.Add(m_name + ":" + (installerWizardDirection == InstallerWizardDirection.Forward ? "Forward" : "Backward"));
                if (m_bSkip)
                {
                    if (installerWizardDirection == InstallerWizardDirection.Next)
                    {
                        m_wizardActions.Next();
                    }
                    else
                    {
                        m_wizardActions.Prev();
                    }
                }
            }
        }

        private class CancelRecorder : IWizardActions
        {
            private readonly List<string> m_log;

            public CancelRecorder(List<string> log)
            {
                m_log = log;
            }

            public void Next()
            {
            }

            public void Prev()
            {
            }

            public void Cancel() => m_log.Add("wizard cancel");
        }

        private WizardFlowController Start(params IGuiWizardStep[] steps)
        {
            var controller = new WizardFlowController(b => m_finished.Add(b), m_dialog);
            controller.Start(steps.ToList());
            return controller;
        }

        private static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static T Find<T>(Control view) where T : Control
        {
            return view.Controls.OfType<T>().First();
        }

        [Fact]
        public void NextPrevAndActionStepFinishTheWizardWithTrue()
        {
            var phasesRun = new List<string>();
            var action = new GenericActionStep(new List<SingleActionPhase>
            {
                new SingleActionPhase("Save", 1, () => phasesRun.Add("Save")),
                new SingleActionPhase("Connect", 1, () => { phasesRun.Add("Connect"); return ActionPhaseResult.Success(); })
            }, "Working", "Install", false);
            Start(new PlainStep("Details", m_log), new PlainStep("Options", m_log), action);

            var labels = m_dialog.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text);
            Assert.Equal(new[] { "Details", "Options", "Install" }, labels);
            Assert.False(m_dialog.Prev.Enabled);
            m_dialog.Next.PerformClick();
            Assert.True(m_dialog.Prev.Enabled);
            m_dialog.Prev.PerformClick();
            m_dialog.Next.PerformClick();
            m_dialog.Next.PerformClick();
            Assert.False(m_dialog.Next.Enabled);
            PumpUntil(() => m_finished.Count > 0);

            Assert.Equal(new[] { "Details:Forward", "Options:Forward", "Details:Backward", "Options:Forward" }, m_log);
            Assert.Equal(new[] { "Save", "Connect" }, phasesRun);
            Assert.Equal(new[] { true }, m_finished);
        }

        [Fact]
        public void CancelRunsTheWizardCancelActionAndFinishesWithFalse()
        {
            m_dialog.SetCancelWizardAction(new CancelRecorder(m_log));
            Start(new PlainStep("Details", m_log), new PlainStep("Options", m_log));

            m_dialog.Cancel.PerformClick();

            Assert.Equal(new[] { "Details:Forward", "wizard cancel" }, m_log);
            Assert.Equal(new[] { false }, m_finished);
        }

        [Fact]
        public void PhaseProgressIsWeightedAcrossPhases()
        {
            var release = new ManualResetEventSlim();
            var action = new GenericActionStep(new List<SingleActionPhase>
            {
                new SingleActionPhase("Check", 25, () => ActionPhaseResult.Success()),
                new SingleActionPhase("Collect", 75, view =>
                {
                    view.SetProgress("Collecting 40%", 40);
                    release.Wait();
                    return ActionPhaseResult.Success();
                })
            }, "Collecting", "Collect", true);
            Start(new PlainStep("Details", m_log), action);
            m_dialog.Next.PerformClick();

            var status = action.Controls.OfType<Label>().Last();
            PumpUntil(() => status.Text == "Collecting 40%");
            Assert.Equal(55, Find<ProgressBar>(action).Value);
            Assert.True(m_dialog.Cancel.Enabled);
            Assert.False(m_dialog.Prev.Enabled);

            release.Set();
            PumpUntil(() => m_finished.Count > 0);
            Assert.Equal(100, Find<ProgressBar>(action).Value);
        }

        [Theory]
        [InlineData(NextPhaseDecision.Revert, "Details:Backward", null)]
        [InlineData(NextPhaseDecision.GoToPreviousStep, "Details:Backward", null)]
        [InlineData(NextPhaseDecision.Cancel, null, false)]
        [InlineData(NextPhaseDecision.RepeatCurrentStep, null, true)]
        public void FailingPhaseFollowsItsDecision(NextPhaseDecision decision, string startedStep, bool? finished)
        {
            int runs = 0;
            var action = new GenericActionStep(new List<SingleActionPhase>
            {
                new SingleActionPhase("Connect", 1, () => new ActionPhaseResult(++runs == 1 ? decision : NextPhaseDecision.Continue))
            }, "Connecting", null, false);
            Start(new PlainStep("Details", m_log), action);
            m_dialog.Next.PerformClick();

            PumpUntil(() => m_log.Count == 2 || m_finished.Count > 0);

            Assert.Equal(startedStep, m_log.Skip(1).SingleOrDefault());
            Assert.Equal(finished, m_finished.Cast<bool?>().SingleOrDefault());
            Assert.Equal(decision == NextPhaseDecision.RepeatCurrentStep ? 2 : 1, runs);
        }

        [Fact]
        public void CancelCurrentStepStopsTheStepUntilRetry()
        {
            int runs = 0;
            var action = new GenericActionStep(new List<SingleActionPhase>
            {
                new SingleActionPhase("Collect", 1, () => new ActionPhaseResult(++runs == 1 ? NextPhaseDecision.CancelCurrentStep : NextPhaseDecision.Continue))
            }, "Collecting", "Collect", false);
            Start(new PlainStep("Details", m_log), action);
            m_dialog.Next.PerformClick();

            PumpUntil(() => m_dialog.Next.Enabled);
            Assert.Equal("Retry", m_dialog.Next.Text);
            Assert.True(m_dialog.Prev.Enabled);
            Assert.Empty(m_finished);

            m_dialog.Next.PerformClick();
            PumpUntil(() => m_finished.Count > 0);
            Assert.Equal(2, runs);
        }

        [Fact]
        public void SkippingStepsKeepTheUsersDirection()
        {
            var action = new GenericActionStep(new List<SingleActionPhase>
            {
                new SingleActionPhase("Upload", 1, () => throw new InvalidOperationException("must not run"))
            }, "Uploading", "Upload", false)
            {
                StepCondition = () => false
            };
            Start(new PlainStep("Details", m_log), new PlainStep("Alerts", m_log, true), action, new PlainStep("Finish", m_log));

            m_dialog.Next.PerformClick();
            m_dialog.Prev.PerformClick();

            Assert.Equal(new[] { "Details:Forward", "Alerts:Forward", "Finish:Forward", "Alerts:Backward", "Details:Backward" }, m_log);
            Assert.Empty(m_finished);
        }
    }
}
