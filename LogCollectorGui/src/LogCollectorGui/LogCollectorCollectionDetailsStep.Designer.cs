namespace LogCollectorGui
{
    partial class LogCollectorCollectionDetailsStep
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
            this.ftpSelectionPanel = new System.Windows.Forms.Panel();
            this.protocolGroupBox = new System.Windows.Forms.GroupBox();
            this.UploadToS3RadioButton = new System.Windows.Forms.RadioButton();
            this.httpProtocolRadioButton = new System.Windows.Forms.RadioButton();
            this.FtpProtocolRadioButton = new System.Windows.Forms.RadioButton();
            this.ftpSiteGroupBox = new System.Windows.Forms.GroupBox();
            this.ApjRadioButton = new System.Windows.Forms.RadioButton();
            this.europeFtpRadio = new System.Windows.Forms.RadioButton();
            this.usFtpRadio = new System.Windows.Forms.RadioButton();
            this.uploadToRemoteFileServerCheckBox = new System.Windows.Forms.CheckBox();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.expectedSizeLabel = new System.Windows.Forms.Label();
            this.ftpSelectionPanel.SuspendLayout();
            this.protocolGroupBox.SuspendLayout();
            this.ftpSiteGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftpSelectionPanel
            // 
            this.ftpSelectionPanel.Controls.Add(this.protocolGroupBox);
            this.ftpSelectionPanel.Controls.Add(this.ftpSiteGroupBox);
            this.ftpSelectionPanel.Location = new System.Drawing.Point(19, 100);
            this.ftpSelectionPanel.Name = "ftpSelectionPanel";
            this.ftpSelectionPanel.Size = new System.Drawing.Size(426, 229);
            this.ftpSelectionPanel.TabIndex = 18;
            // 
            // protocolGroupBox
            // 
            this.protocolGroupBox.Controls.Add(this.UploadToS3RadioButton);
            this.protocolGroupBox.Controls.Add(this.httpProtocolRadioButton);
            this.protocolGroupBox.Controls.Add(this.FtpProtocolRadioButton);
            this.protocolGroupBox.Location = new System.Drawing.Point(3, 126);
            this.protocolGroupBox.Name = "protocolGroupBox";
            this.protocolGroupBox.Size = new System.Drawing.Size(325, 95);
            this.protocolGroupBox.TabIndex = 22;
            this.protocolGroupBox.TabStop = false;
            this.protocolGroupBox.Text = "Upload Method";
            this.protocolGroupBox.Visible = false;
            // 
            // UploadToS3RadioButton
            // 
            this.UploadToS3RadioButton.AutoSize = true;
            this.UploadToS3RadioButton.Location = new System.Drawing.Point(15, 66);
            this.UploadToS3RadioButton.Name = "UploadToS3RadioButton";
            this.UploadToS3RadioButton.Size = new System.Drawing.Size(38, 17);
            this.UploadToS3RadioButton.TabIndex = 2;
            this.UploadToS3RadioButton.TabStop = true;
            this.UploadToS3RadioButton.Tag = "S3";
            this.UploadToS3RadioButton.Text = "S3";
            this.UploadToS3RadioButton.UseVisualStyleBackColor = true;
            this.UploadToS3RadioButton.Visible = false;
            // 
            // httpProtocolRadioButton
            // 
            this.httpProtocolRadioButton.AutoSize = true;
            this.httpProtocolRadioButton.Location = new System.Drawing.Point(16, 43);
            this.httpProtocolRadioButton.Name = "httpProtocolRadioButton";
            this.httpProtocolRadioButton.Size = new System.Drawing.Size(61, 17);
            this.httpProtocolRadioButton.TabIndex = 1;
            this.httpProtocolRadioButton.TabStop = true;
            this.httpProtocolRadioButton.Tag = "FTP";
            this.httpProtocolRadioButton.Text = "HTTPS";
            this.httpProtocolRadioButton.UseVisualStyleBackColor = true;
            // 
            // FtpProtocolRadioButton
            // 
            this.FtpProtocolRadioButton.AutoSize = true;
            this.FtpProtocolRadioButton.Checked = true;
            this.FtpProtocolRadioButton.Location = new System.Drawing.Point(16, 20);
            this.FtpProtocolRadioButton.Name = "FtpProtocolRadioButton";
            this.FtpProtocolRadioButton.Size = new System.Drawing.Size(45, 17);
            this.FtpProtocolRadioButton.TabIndex = 0;
            this.FtpProtocolRadioButton.TabStop = true;
            this.FtpProtocolRadioButton.Tag = "FTP";
            this.FtpProtocolRadioButton.Text = "FTP";
            this.FtpProtocolRadioButton.UseVisualStyleBackColor = true;
            // 
            // ftpSiteGroupBox
            // 
            this.ftpSiteGroupBox.Controls.Add(this.ApjRadioButton);
            this.ftpSiteGroupBox.Controls.Add(this.europeFtpRadio);
            this.ftpSiteGroupBox.Controls.Add(this.usFtpRadio);
            this.ftpSiteGroupBox.Location = new System.Drawing.Point(3, 3);
            this.ftpSiteGroupBox.Name = "ftpSiteGroupBox";
            this.ftpSiteGroupBox.Size = new System.Drawing.Size(325, 117);
            this.ftpSiteGroupBox.TabIndex = 21;
            this.ftpSiteGroupBox.TabStop = false;
            this.ftpSiteGroupBox.Text = "Target Server";
            // 
            // ApjRadioButton
            // 
            this.ApjRadioButton.AutoSize = true;
            this.ApjRadioButton.Location = new System.Drawing.Point(17, 83);
            this.ApjRadioButton.Name = "ApjRadioButton";
            this.ApjRadioButton.Size = new System.Drawing.Size(44, 17);
            this.ApjRadioButton.TabIndex = 11;
            this.ApjRadioButton.TabStop = true;
            this.ApjRadioButton.Tag = "APJ";
            this.ApjRadioButton.Text = "APJ";
            this.ApjRadioButton.UseVisualStyleBackColor = true;
            // 
            // europeFtpRadio
            // 
            this.europeFtpRadio.AutoSize = true;
            this.europeFtpRadio.Location = new System.Drawing.Point(16, 52);
            this.europeFtpRadio.Name = "europeFtpRadio";
            this.europeFtpRadio.Size = new System.Drawing.Size(55, 17);
            this.europeFtpRadio.TabIndex = 10;
            this.europeFtpRadio.Tag = "EMEA";
            this.europeFtpRadio.Text = "EMEA";
            this.europeFtpRadio.UseVisualStyleBackColor = true;
            // 
            // usFtpRadio
            // 
            this.usFtpRadio.AutoSize = true;
            this.usFtpRadio.Checked = true;
            this.usFtpRadio.Location = new System.Drawing.Point(16, 25);
            this.usFtpRadio.Name = "usFtpRadio";
            this.usFtpRadio.Size = new System.Drawing.Size(92, 17);
            this.usFtpRadio.TabIndex = 9;
            this.usFtpRadio.TabStop = true;
            this.usFtpRadio.Tag = "US";
            this.usFtpRadio.Text = "North America";
            this.usFtpRadio.UseVisualStyleBackColor = true;
            // 
            // uploadToRemoteFileServerCheckBox
            // 
            this.uploadToRemoteFileServerCheckBox.AutoSize = true;
            this.uploadToRemoteFileServerCheckBox.Location = new System.Drawing.Point(10, 65);
            this.uploadToRemoteFileServerCheckBox.Name = "uploadToRemoteFileServerCheckBox";
            this.uploadToRemoteFileServerCheckBox.Size = new System.Drawing.Size(218, 17);
            this.uploadToRemoteFileServerCheckBox.TabIndex = 17;
            this.uploadToRemoteFileServerCheckBox.Text = "Automatically upload files to Ixdavan Server";
            this.uploadToRemoteFileServerCheckBox.UseVisualStyleBackColor = true;
            this.uploadToRemoteFileServerCheckBox.CheckedChanged += new System.EventHandler(this.uploadToRemoteFileServer_CheckedChanged);
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(10, 32);
            this.fileNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(331, 20);
            this.fileNameTextBox.TabIndex = 14;
            this.fileNameTextBox.Text = "C:\\Documents and Settings\\Administrator\\Desktop\\Ixdavan_SupportLogs_2011-09-15_11-55-03-AM.";
            this.fileNameTextBox.TextChanged += new System.EventHandler(this.fileNameTextBox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 15);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Destination:";
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(345, 31);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(32, 23);
            this.browseButton.TabIndex = 19;
            this.browseButton.Text = "...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // expectedSizeLabel
            // 
            this.expectedSizeLabel.AutoSize = true;
            this.expectedSizeLabel.Location = new System.Drawing.Point(252, 15);
            this.expectedSizeLabel.Name = "expectedSizeLabel";
            this.expectedSizeLabel.Size = new System.Drawing.Size(118, 13);
            this.expectedSizeLabel.TabIndex = 20;
            this.expectedSizeLabel.Text = "Expected Size : 250MB";
            // 
            // LogCollectorCollectionDetailsStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.expectedSizeLabel);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.ftpSelectionPanel);
            this.Controls.Add(this.uploadToRemoteFileServerCheckBox);
            this.Controls.Add(this.fileNameTextBox);
            this.Controls.Add(this.label4);
            this.Name = "LogCollectorCollectionDetailsStep";
            this.Size = new System.Drawing.Size(605, 373);
            this.ftpSelectionPanel.ResumeLayout(false);
            this.protocolGroupBox.ResumeLayout(false);
            this.protocolGroupBox.PerformLayout();
            this.ftpSiteGroupBox.ResumeLayout(false);
            this.ftpSiteGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel ftpSelectionPanel;
        private System.Windows.Forms.RadioButton usFtpRadio;
        private System.Windows.Forms.RadioButton europeFtpRadio;
        public System.Windows.Forms.CheckBox uploadToRemoteFileServerCheckBox;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label expectedSizeLabel;
        private System.Windows.Forms.GroupBox ftpSiteGroupBox;
        private System.Windows.Forms.GroupBox protocolGroupBox;
        private System.Windows.Forms.RadioButton UploadToS3RadioButton;
        private System.Windows.Forms.RadioButton httpProtocolRadioButton;
        private System.Windows.Forms.RadioButton FtpProtocolRadioButton;
        private System.Windows.Forms.RadioButton ApjRadioButton;
    }
}
