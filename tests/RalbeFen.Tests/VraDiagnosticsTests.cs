using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.VCenter.Proxy;
using RalbeFen.VraDeploymentDiagnosticsClient;
using VCenterStandIn;
using Xunit;

namespace RalbeFen.Tests
{
    [Collection("Desk")]
    public class VraDiagnosticsTests
    {
        [Fact]
        public void DiagnosticsInstallsTheDriverOnTheHostsThatCanTakeItAndCollectsTheLogsOfTheOthers()
        {
            using (var desk = new Desk("t_VCenterUrlScheme=http"))
            using (var vcenter = new VCenterServer(InventoryWithHostInMaintenance(desk.Folder, "host-21")))
            {
                vcenter.Start();
                List<string> offered = null;
                List<string> results = null;
                string bundle = Path.Combine(desk.Folder, "esx03.zip");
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
                    hosts.Where(host => host.Text != "esx02.lab.local").ToList().ForEach(host => host.Checked = true);
                });
                desk.Window<VraInstallDiagnosticsResultsForm>("collectButton", form =>
                {
                    results = Desk.Find<ListBox>(form, "resultsList").Items.Cast<string>().ToList();
                    Desk.Find<TextBox>(form, "logFilePathTextBox").Text = bundle;
                });
                desk.Answer("Successfully collected logs", "OK");

                desk.Run(VraDeploymentDiagnosticsWizard.RunWizard);

                Assert.Equal(new[] { "esx01.lab.local", "esx02.lab.local", "esx03.lab.local" }, offered);
                Assert.Equal(new[] { "Successfully installed on host esx01.lab.local", "Failed to instal on host esx03.lab.local" }, results);
                Assert.Empty(Directory.GetFiles(vcenter.DatastoreRoot, "*.bin", SearchOption.AllDirectories));
                Assert.Equal(new byte[] { 0x1f, 0x8b }, File.ReadAllBytes(bundle).Take(2));
            }
        }

        [Fact]
        public void TheVCenterProxyReadsAVmFolderWithItsVmsDisksAndNics()
        {
            using (new Desk("t_VCenterUrlScheme=http"))
            using (var vcenter = new VCenterServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml")))
            {
                vcenter.Start();
                var proxy = new VCenterProxy(vcenter.HostName, "administrator@vsphere.local", "Stand-in1!", null);
                proxy.Start();
                var datacenter = proxy.GetDatacenters().Single();
                var server = datacenter.ServerIdentifier;

                var folder = proxy.GetVmFolderReflection(new FolderIdentifier(server, "group-v3"), datacenter, proxy.GetAllHostReflections(), null);

                var db01 = folder.VirtualMachines.Single(vm => vm.DisplayName == "db01");
                Assert.Equal(new[] { "web01", "db01" }, folder.VirtualMachines.Select(vm => vm.DisplayName));
                Assert.Equal(new[] { "app01" }, folder.VmFolders.Single().VirtualMachines.Select(vm => vm.DisplayName));
                Assert.True(db01.IsVMPowered);
                Assert.Equal(new HostIdentifier(server, "host-12"), db01.HostIdentifier);
                Assert.Equal(new[] { 0u, 1u }, db01.Volumes.Select(volume => volume.AttachmentInfo.UnitNumber));
                Assert.All(db01.Volumes, volume => Assert.Equal(new DatastoreIdentifier(server, "datastore-31"), volume.VMVolumeInfo.Datastore));
                Assert.Equal(new NetworkIdentifier(server, "network-41"), db01.VirtualNics.Single().NetworkIdentifier);
                Assert.Equal("4c4c4544-0032-3510-8052-b4c04f4b3532", proxy.GetBiosUuid(db01.HostIdentifier));
            }
        }

        private static string InventoryWithHostInMaintenance(string folder, string host)
        {
            var inventory = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml"));
            XNamespace vim = "urn:vim25";
            inventory.Elements(vim + "object").Single(o => (string)o.Attribute("id") == host).Descendants(vim + "inMaintenanceMode").Single().Value = "true";
            string dataFile = Path.Combine(folder, "inventory.xml");
            inventory.Save(dataFile);
            return dataFile;
        }
    }
}
