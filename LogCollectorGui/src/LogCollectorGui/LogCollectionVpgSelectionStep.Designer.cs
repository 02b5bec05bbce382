using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;

namespace LogCollectorGui
{
    partial class LogCollectionVpgSelectionStep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.searchBox = new System.Windows.Forms.TextBox();
            this.vpgGrid = new System.Windows.Forms.DataGridView();
            this.ed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vpgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceSiteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetSiteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vpgGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Select any VPGs you want diagnosed";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Search";
            // 
            // searchBox
            // 
            this.searchBox.Location = new System.Drawing.Point(257, 45);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(95, 20);
            this.searchBox.TabIndex = 32;
            this.searchBox.TextChanged += new System.EventHandler(this.searchBox_TextChanged);
            // 
            // vpgGrid
            // 
            this.vpgGrid.AllowUserToAddRows = false;
            this.vpgGrid.AllowUserToDeleteRows = false;
            this.vpgGrid.AllowUserToOrderColumns = true;
            this.vpgGrid.AllowUserToResizeRows = false;
            this.vpgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vpgGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ed,
            this.vpgName,
            this.sourceSiteName,
            this.targetSiteName});

            this.vpgGrid.Location = new System.Drawing.Point(12, 71);
            this.vpgGrid.MultiSelect = false;
            this.vpgGrid.Name = "vpgGrid";
            this.vpgGrid.RowHeadersVisible = false;
            this.vpgGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vpgGrid.Size = new System.Drawing.Size(340, 197);
            this.vpgGrid.TabIndex = 31;
            // 
            // ed
            // 
            this.ed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ed.HeaderText = "";
            this.ed.Name = "ed";
            this.ed.Width = 5;
            // 
            // vpgName
            // 
            this.vpgName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.vpgName.HeaderText = "Name";
            this.vpgName.Name = "vpgName";
            this.vpgName.ReadOnly = true;
            // 
            // sourceSiteName
            // 
            this.sourceSiteName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sourceSiteName.HeaderText = "Source";
            this.sourceSiteName.Name = "sourceSiteName";
            this.sourceSiteName.ReadOnly = true;
            this.sourceSiteName.Width = 66;
            // 
            // targetSiteName
            // 
            this.targetSiteName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.targetSiteName.HeaderText = "Target";
            this.targetSiteName.Name = "targetSiteName";
            this.targetSiteName.ReadOnly = true;
            this.targetSiteName.Width = 63;
            // 
            // LogCollectionVpgSelectionStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.searchBox);
            this.Controls.Add(this.vpgGrid);
            this.Controls.Add(this.label1);
            this.Name = "LogCollectionVpgSelectionStep";
            this.Size = new System.Drawing.Size(364, 312);
            ((System.ComponentModel.ISupportInitialize)(this.vpgGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private TextBox searchBox;
        private DataGridView vpgGrid;
        private DataGridViewCheckBoxColumn ed;
        private DataGridViewTextBoxColumn vpgName;
        private DataGridViewTextBoxColumn sourceSiteName;
        private DataGridViewTextBoxColumn targetSiteName;
    }
}
