using System.Windows.Forms;

namespace RalbeFen
{
    partial class OperationSelectionForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationSelectionForm));
            this.label1 = new System.Windows.Forms.Label();
            this.logCollectionRadio = new System.Windows.Forms.RadioButton();
            this.doneButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.emergencyCollectionRadioButton = new System.Windows.Forms.RadioButton();
            this.reconfigureZalrolinBtn = new System.Windows.Forms.RadioButton();
            this.sqlServerCredentialsRadioButton = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the diagnostic operation:";
            // 
            // logCollectionRadio
            // 
            this.logCollectionRadio.AutoSize = true;
            this.logCollectionRadio.Location = new System.Drawing.Point(13, 48);
            this.logCollectionRadio.Margin = new System.Windows.Forms.Padding(2);
            this.logCollectionRadio.Name = "logCollectionRadio";
            this.logCollectionRadio.Size = new System.Drawing.Size(310, 17);
            this.logCollectionRadio.TabIndex = 1;
            this.logCollectionRadio.TabStop = true;
            this.logCollectionRadio.Text = "Collect Ixdavan logs for use by Ixdavan support";
            this.logCollectionRadio.UseVisualStyleBackColor = true;
            // 
            // doneButton
            // 
            this.doneButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.doneButton.Location = new System.Drawing.Point(61, 150);
            this.doneButton.Margin = new System.Windows.Forms.Padding(2);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(70, 23);
            this.doneButton.TabIndex = 9;
            this.doneButton.Text = "Cancel";
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new System.EventHandler(this.doneButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.nextButton.Location = new System.Drawing.Point(220, 150);
            this.nextButton.Margin = new System.Windows.Forms.Padding(2);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(70, 23);
            this.nextButton.TabIndex = 8;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // emergencyCollectionRadioButton
            // 
            this.emergencyCollectionRadioButton.AutoSize = true;
            this.emergencyCollectionRadioButton.Location = new System.Drawing.Point(13, 70);
            this.emergencyCollectionRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.emergencyCollectionRadioButton.Name = "emergencyCollectionRadioButton";
            this.emergencyCollectionRadioButton.Size = new System.Drawing.Size(243, 17);
            this.emergencyCollectionRadioButton.TabIndex = 3;
            this.emergencyCollectionRadioButton.TabStop = true;
            this.emergencyCollectionRadioButton.Text = "Collect local Ixdavan Virtual Manager diagnostics";
            this.emergencyCollectionRadioButton.UseVisualStyleBackColor = true;
            // 
            // reconfigureZalrolinBtn
            // 
            this.reconfigureZalrolinBtn.AutoSize = true;
            this.reconfigureZalrolinBtn.Location = new System.Drawing.Point(13, 92);
            this.reconfigureZalrolinBtn.Margin = new System.Windows.Forms.Padding(2);
            this.reconfigureZalrolinBtn.Name = "reconfigureZalrolinBtn";
            this.reconfigureZalrolinBtn.Size = new System.Drawing.Size(188, 17);
            this.reconfigureZalrolinBtn.TabIndex = 10;
            this.reconfigureZalrolinBtn.TabStop = true;
            this.reconfigureZalrolinBtn.Text = "Reconfigure Ixdavan Virtual Manager";
            this.reconfigureZalrolinBtn.UseVisualStyleBackColor = true;
            // 
            // sqlServerCredentialsRadioButton
            // 
            this.sqlServerCredentialsRadioButton.AutoSize = true;
            this.sqlServerCredentialsRadioButton.Location = new System.Drawing.Point(13, 113);
            this.sqlServerCredentialsRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.sqlServerCredentialsRadioButton.Name = "sqlServerCredentialsRadioButton";
            this.sqlServerCredentialsRadioButton.Size = new System.Drawing.Size(174, 17);
            this.sqlServerCredentialsRadioButton.TabIndex = 11;
            this.sqlServerCredentialsRadioButton.TabStop = true;
            this.sqlServerCredentialsRadioButton.Text = "Change SQL Server credentials";
            this.sqlServerCredentialsRadioButton.UseVisualStyleBackColor = true;
            // 
            // OperationSelectionForm
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.doneButton;
            this.ClientSize = new System.Drawing.Size(398, 188);
            this.Controls.Add(this.sqlServerCredentialsRadioButton);
            this.Controls.Add(this.reconfigureZalrolinBtn);
            this.Controls.Add(this.emergencyCollectionRadioButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.logCollectionRadio);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.nextButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationSelectionForm";
            this.Text = "Ixdavan Diagnostics & Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private RadioButton logCollectionRadio;
        private Button doneButton;
        private Button nextButton;
        private RadioButton emergencyCollectionRadioButton;
        private RadioButton reconfigureZalrolinBtn;
        private RadioButton sqlServerCredentialsRadioButton;
    }
}
