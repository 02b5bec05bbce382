using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    /// <summary>
    /// Asks for the vCenter Server address and credentials; Ip stays null unless the user presses OK.
    /// </summary>
    public class VcCredentialsForm : Form
    {
        private readonly TextBox m_ipTextBox = new TextBox { Name = "ipTextBox", Location = new Point(110, 15), Size = new Size(200, 20) };
        private readonly TextBox m_userNameTextBox = new TextBox { Name = "userNameTextBox", Location = new Point(110, 45), Size = new Size(200, 20) };
        private readonly TextBox m_passwordTextBox = new TextBox { Name = "passwordTextBox", Location = new Point(110, 75), Size = new Size(200, 20), UseSystemPasswordChar = true };
        private readonly Button m_okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(150, 110), Size = new Size(75, 23), Enabled = false };

        public VcCredentialsForm()
        {
            var cancelButton = new Button { Name = "cancelButton", Text = "Cancel", Location = new Point(235, 110), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            Text = "vCenter Server";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(330, 145);
            Controls.Add(new Label { Text = "IP / Host Name:", Location = new Point(10, 18), AutoSize = true });
            Controls.Add(new Label { Text = "User Name:", Location = new Point(10, 48), AutoSize = true });
            Controls.Add(new Label { Text = "Password:", Location = new Point(10, 78), AutoSize = true });
            Controls.AddRange(new Control[] { m_ipTextBox, m_userNameTextBox, m_passwordTextBox, m_okButton, cancelButton });
            AcceptButton = m_okButton;
            CancelButton = cancelButton;
            m_ipTextBox.TextChanged += (sender, e) => m_okButton.Enabled = m_ipTextBox.Text.Trim().Length > 0;
            m_okButton.Click += okButton_Click;
        }

        public string Ip { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }

        private void okButton_Click(object sender, EventArgs e)
        {
            Ip = m_ipTextBox.Text.Trim();
            UserName = m_userNameTextBox.Text;
            Password = m_passwordTextBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
