#nullable disable
namespace LogCollectorGui
{
    partial class PlannedCollectionsummaryStep
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.summaryTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // summaryTextBox
            // 
            this.summaryTextBox.Location = new System.Drawing.Point(10, 15);
            this.summaryTextBox.Multiline = true;
            this.summaryTextBox.Name = "summaryTextBox";
            this.summaryTextBox.ReadOnly = true;
            this.summaryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.summaryTextBox.Size = new System.Drawing.Size(349, 208);
            this.summaryTextBox.TabIndex = 1;
            this.summaryTextBox.Text = "asasdf\r\nasdadasd\r\nasdasdasd\r\nasdasd\r\nadsad";
            // 
            // PlannedCollectionsummaryStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.summaryTextBox);
            this.Name = "PlannedCollectionsummaryStep";
            this.Size = new System.Drawing.Size(379, 305);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        private System.Windows.Forms.TextBox summaryTextBox;

        #endregion
    }
}
