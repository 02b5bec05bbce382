namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    partial class VraInstallDiagnosticsResultsForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VraInstallDiagnosticsResultsForm));
            this.collectionGroupBox = new System.Windows.Forms.GroupBox();
            this.collectButton = new System.Windows.Forms.Button();
            this.logOpenFileButton = new System.Windows.Forms.Button();
            this.logFilePathTextBox = new System.Windows.Forms.TextBox();
            this.doneButton = new System.Windows.Forms.Button();
            this.resultsList = new System.Windows.Forms.ListBox();
            this.collectionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // collectionGroupBox
            // 
            this.collectionGroupBox.Controls.Add(this.collectButton);
            this.collectionGroupBox.Controls.Add(this.logOpenFileButton);
            this.collectionGroupBox.Controls.Add(this.logFilePathTextBox);
            this.collectionGroupBox.Location = new System.Drawing.Point(22, 74);
            this.collectionGroupBox.Name = "collectionGroupBox";
            this.collectionGroupBox.Size = new System.Drawing.Size(429, 100);
            this.collectionGroupBox.TabIndex = 1;
            this.collectionGroupBox.TabStop = false;
            this.collectionGroupBox.Text = "Collect diagnostics";
            // 
            // collectButton
            // 
            this.collectButton.Location = new System.Drawing.Point(20, 55);
            this.collectButton.Name = "collectButton";
            this.collectButton.Size = new System.Drawing.Size(75, 23);
            this.collectButton.TabIndex = 2;
            this.collectButton.Text = "Collect";
            this.collectButton.UseVisualStyleBackColor = true;
            this.collectButton.Click += new System.EventHandler(this.collectButton_Click);
            // 
            // logOpenFileButton
            // 
            this.logOpenFileButton.Location = new System.Drawing.Point(386, 15);
            this.logOpenFileButton.Name = "logOpenFileButton";
            this.logOpenFileButton.Size = new System.Drawing.Size(34, 23);
            this.logOpenFileButton.TabIndex = 1;
            this.logOpenFileButton.Text = "...";
            this.logOpenFileButton.UseVisualStyleBackColor = true;
            this.logOpenFileButton.Click += new System.EventHandler(this.logOpenFileButton_Click);
            // 
            // logFilePathTextBox
            // 
            this.logFilePathTextBox.Location = new System.Drawing.Point(20, 19);
            this.logFilePathTextBox.Name = "logFilePathTextBox";
            this.logFilePathTextBox.Size = new System.Drawing.Size(347, 20);
            this.logFilePathTextBox.TabIndex = 0;
            // 
            // doneButton
            // 
            this.doneButton.Location = new System.Drawing.Point(183, 202);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(75, 23);
            this.doneButton.TabIndex = 3;
            this.doneButton.Text = "OK";
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new System.EventHandler(this.doneButton_Click);
            // 
            // resultsList
            // 
            this.resultsList.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.resultsList.FormattingEnabled = true;
            this.resultsList.Location = new System.Drawing.Point(42, 13);
            this.resultsList.Name = "resultsList";
            this.resultsList.Size = new System.Drawing.Size(297, 56);
            this.resultsList.TabIndex = 4;
            // 
            // VraInstallDiagnosticsResultsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 262);
            this.Controls.Add(this.resultsList);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.collectionGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VraInstallDiagnosticsResultsForm";
            this.Text = "Results";
            this.collectionGroupBox.ResumeLayout(false);
            this.collectionGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox collectionGroupBox;
        private System.Windows.Forms.Button collectButton;
        private System.Windows.Forms.Button logOpenFileButton;
        private System.Windows.Forms.TextBox logFilePathTextBox;
        private System.Windows.Forms.Button doneButton;
        private System.Windows.Forms.ListBox resultsList;
    }
}
