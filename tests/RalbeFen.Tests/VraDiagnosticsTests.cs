using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalbeFen.VraDeploymentDiagnosticsClient;
using VCenterStandIn;
using Xunit;

namespace RalbeFen.Tests
{
    [Collection("Desk")]
    public class VraDiagnosticsTests
    {
        [Fact]
        public void DiagnosticsOffersTheVCenterHostsAndReportsTheTestedOnes()
        {
            using (var desk = new Desk("t_VCenterUrlScheme=http"))
            using (var vcenter = new VCenterServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml")))
            {
                vcenter.Start();
                List<string> offered = null;
                List<string> results = null;
                desk.Window<VcCredentialsForm>("okButton", form =>
                {
                    Desk.Find<TextBox>(form, "ipTextBox").Text = vcenter.HostName;
                    Desk.Find<TextBox>(form, "userNameTextBox").Text = "administrator@vsphere.local";
                    Desk.Find<TextBox>(form, "passwordTextBox").Text = "Stand-in1!";
                });
                desk.Window<MultiHostSelectionForm>("okButton", form =>
                {
                    var hosts = Desk.Find<Panel>(form, "hostsPanel").Controls.OfType<CheckBox>().ToList();
                    offered = hosts.Select(host => host.Text).ToList();
                    hosts.First(host => host.Text == "esx03.lab.local").Checked = true;
                });
                desk.Window<VraInstallDiagnosticsResultsForm>("doneButton", form =>
                    results = Desk.Find<ListBox>(form, "resultsList").Items.Cast<string>().ToList());

                desk.Run(VraDeploymentDiagnosticsWizard.RunWizard);

                Assert.Equal(new[] { "esx01.lab.local", "esx02.lab.local", "esx03.lab.local" }, offered);
                Assert.Equal(new[] { "Failed to instal on host esx03.lab.local" }, results);
            }
        }
    }
}
