using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    /// <summary>
    /// A window that says what is going on while the caller works on the GUI thread; disposing it
    /// closes it.
    /// </summary>
    public class LoadingForm : Form
    {
        private LoadingForm(string title, string text)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 90);
            Controls.Add(new Label { Text = text, Location = new Point(15, 15), Size = new Size(330, 60) });
        }

        public static IDisposable ShowLoadingForm(string title, string text)
        {
            var loadingForm = new LoadingForm(title, text);
            loadingForm.Show();
            loadingForm.Refresh();
            return loadingForm;
        }
    }
}
