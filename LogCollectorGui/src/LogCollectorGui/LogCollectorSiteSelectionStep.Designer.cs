namespace LogCollectorGui
{
    partial class LogCollectorSiteSelectionStep
    {
        private System.ComponentModel.IContainer components = null;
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
            this.siteSelectioncheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // siteSelectioncheckedListBox
            // 
            this.siteSelectioncheckedListBox.BackColor = System.Drawing.SystemColors.Window;
            this.siteSelectioncheckedListBox.FormattingEnabled = true;
            this.siteSelectioncheckedListBox.Items.AddRange(new object[] {
                ("Tel-Aviv (192.168.1.7)"),
                ("Chicago (203.0.113.10)"),
                ("Paris (323.232.323.232)")});
            this.siteSelectioncheckedListBox.Location = new System.Drawing.Point(10, 50);
            this.siteSelectioncheckedListBox.Margin = new System.Windows.Forms.Padding(2);
            this.siteSelectioncheckedListBox.Name = "siteSelectioncheckedListBox";
            this.siteSelectioncheckedListBox.Size = new System.Drawing.Size(345, 214);
            this.siteSelectioncheckedListBox.TabIndex = 5;
            this.siteSelectioncheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.siteSelectioncheckedListBox_ItemCheck);
            this.siteSelectioncheckedListBox.SelectedIndexChanged += new System.EventHandler(this.siteSelectioncheckedListBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(324, 26);
            this.label1.TabIndex = 6;
            this.label1.Text = "Select the sites to collect diagnostics. Diagnostic information for the\r\nIxdavan Vi" +
                "rtual Managers on the selected sites is also collected.\r\n";
            // 
            // LogCollectorSiteSelectionStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.siteSelectioncheckedListBox);
            this.Name = "LogCollectorSiteSelectionStep";
            this.Size = new System.Drawing.Size(449, 424);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.CheckedListBox siteSelectioncheckedListBox;
        private System.Windows.Forms.Label label1;
    }
}
