using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    /// <summary>
    /// One row per host: tick the hosts to test and pick the datastore each one installs on.
    /// </summary>
    public class MultiHostSelectionForm : Form
    {
        private readonly Dictionary<NamedEntity<HostIdentifier>, Tuple<CheckBox, ComboBox>> m_rows = new Dictionary<NamedEntity<HostIdentifier>, Tuple<CheckBox, ComboBox>>();
        private readonly Button m_okButton = new Button { Name = "okButton", Text = "Test", Location = new Point(250, 330), Size = new Size(75, 23), Enabled = false, DialogResult = DialogResult.OK };

        private MultiHostSelectionForm(Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> hostList)
        {
            var cancelButton = new Button { Name = "cancelButton", Text = "Cancel", Location = new Point(335, 330), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            var hostsPanel = new Panel { Name = "hostsPanel", Location = new Point(10, 35), Size = new Size(400, 285), AutoScroll = true, BorderStyle = BorderStyle.FixedSingle };
            Text = "Select hosts and datastores";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 365);
            Controls.Add(new Label { Text = "Select the hosts to test and the datastore to use on each:", Location = new Point(10, 10), AutoSize = true });

            int top = 5;
            foreach (var host in hostList.Keys.OrderBy(h => h.Name))
            {
                var hostCheckBox = new CheckBox { Text = host.Name, Location = new Point(5, top), Size = new Size(170, 22) };
                var datastoreComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(180, top), Size = new Size(190, 22) };
                datastoreComboBox.Items.AddRange(hostList[host].Cast<object>().ToArray());
                if (datastoreComboBox.Items.Count > 0)
                {
                    datastoreComboBox.SelectedIndex = 0;
                }
                hostCheckBox.CheckedChanged += (sender, e) => EvaluateOkButton();
                hostsPanel.Controls.Add(hostCheckBox);
                hostsPanel.Controls.Add(datastoreComboBox);
                m_rows[host] = Tuple.Create(hostCheckBox, datastoreComboBox);
                top += 28;
            }

            Controls.AddRange(new Control[] { hostsPanel, m_okButton, cancelButton });
            AcceptButton = m_okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// The chosen datastore of each ticked host, or null when the user cancels.
        /// </summary>
        public static Dictionary<NamedEntity<HostIdentifier>, DatastoreIdentifier> Run(Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> hostList)
        {
            using (var form = new MultiHostSelectionForm(hostList))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                return form.m_rows.Where(row => row.Value.Item1.Checked)
                    .ToDictionary(row => row.Key, row => ((NamedEntity<DatastoreIdentifier>)row.Value.Item2.SelectedItem).Entity);
            }
        }

        private void EvaluateOkButton()
        {
            m_okButton.Enabled = m_rows.Values.Any(row => row.Item1.Checked && row.Item2.SelectedItem != null);
        }
    }
}
