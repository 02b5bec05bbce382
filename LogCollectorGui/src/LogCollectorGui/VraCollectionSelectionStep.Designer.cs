#nullable disable
namespace LogCollectorGui
{
    partial class VraCollectionSelectionStep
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
            this.notSelectedTreeView = new System.Windows.Forms.TreeView();
            this.selectedTreeView = new System.Windows.Forms.TreeView();
            this.removeButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.notSelectedFilterBox = new System.Windows.Forms.TextBox();
            this.expectedSizeLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // notSelectedTreeView
            // 
            this.notSelectedTreeView.Location = new System.Drawing.Point(10, 75);
            this.notSelectedTreeView.Name = "notSelectedTreeView";
            this.notSelectedTreeView.Size = new System.Drawing.Size(151, 191);
            this.notSelectedTreeView.TabIndex = 16;
            // 
            // selectedTreeView
            // 
            this.selectedTreeView.Location = new System.Drawing.Point(208, 74);
            this.selectedTreeView.Name = "selectedTreeView";
            this.selectedTreeView.Size = new System.Drawing.Size(151, 191);
            this.selectedTreeView.TabIndex = 17;
            // 
            // removeButton
            // 
            this.removeButton.Image = global::LogCollectorGui.Properties.Resources.minus_button;
            this.removeButton.Location = new System.Drawing.Point(171, 150);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(27, 23);
            this.removeButton.TabIndex = 15;
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // addButton
            // 
            this.addButton.Image = global::LogCollectorGui.Properties.Resources.plus_button;
            this.addButton.Location = new System.Drawing.Point(171, 116);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(27, 23);
            this.addButton.TabIndex = 14;
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // notSelectedFilterBox
            // 
            this.notSelectedFilterBox.Location = new System.Drawing.Point(52, 50);
            this.notSelectedFilterBox.Name = "notSelectedFilterBox";
            this.notSelectedFilterBox.Size = new System.Drawing.Size(95, 20);
            this.notSelectedFilterBox.TabIndex = 18;
            this.notSelectedFilterBox.TextChanged += new System.EventHandler(this.selectedFilterBox_TextChanged);
            // 
            // expectedSizeLabel
            // 
            this.expectedSizeLabel.AutoSize = true;
            this.expectedSizeLabel.Location = new System.Drawing.Point(241, 53);
            this.expectedSizeLabel.Name = "expectedSizeLabel";
            this.expectedSizeLabel.Size = new System.Drawing.Size(118, 13);
            this.expectedSizeLabel.TabIndex = 19;
            this.expectedSizeLabel.Text = "Expected Size : 250MB";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Search";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 26);
            this.label1.TabIndex = 21;
            this.label1.Text = "Select the hosts where the VRAs are installed \r\n to collect VRA diagnostics and l" +
    "ightweight host logs.\r\n";
            // 
            // VraCollectionSelectionStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.expectedSizeLabel);
            this.Controls.Add(this.notSelectedFilterBox);
            this.Controls.Add(this.selectedTreeView);
            this.Controls.Add(this.notSelectedTreeView);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Name = "VraCollectionSelectionStep";
            this.Size = new System.Drawing.Size(457, 398);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.TreeView notSelectedTreeView;
        private System.Windows.Forms.TreeView selectedTreeView;
        private System.Windows.Forms.TextBox notSelectedFilterBox;
        private System.Windows.Forms.Label expectedSizeLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
