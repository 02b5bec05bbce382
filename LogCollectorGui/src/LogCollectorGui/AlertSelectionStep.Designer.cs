using System.Windows.Forms;

namespace LogCollectorGui;

partial class AlertSelectionStep
{
    private DataGridView alertGrid;
    private Label label1;
    private DataGridViewCheckBoxColumn ed;
    private DataGridViewTextBoxColumn Level;
    private DataGridViewTextBoxColumn Entity;
    private DataGridViewTextBoxColumn VPGs;
    private DataGridViewTextBoxColumn Description;
    private Label label2;
    private TextBox searchBox;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.alertGrid = new System.Windows.Forms.DataGridView();
        this.ed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Level = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Entity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.VPGs = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.searchBox = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.alertGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // alertGrid
        // 
        this.alertGrid.AllowUserToAddRows = false;
        this.alertGrid.AllowUserToDeleteRows = false;
        this.alertGrid.AllowUserToOrderColumns = true;
        this.alertGrid.AllowUserToResizeRows = false;
        this.alertGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        this.alertGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.alertGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ed,
        this.Level,
        this.Entity,
        this.VPGs,
        this.Description});
        this.alertGrid.Location = new System.Drawing.Point(10, 70);
        this.alertGrid.MultiSelect = false;
        this.alertGrid.Name = "alertGrid";
        this.alertGrid.RowHeadersVisible = false;
        this.alertGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.alertGrid.Size = new System.Drawing.Size(340, 197);
        this.alertGrid.TabIndex = 0;
        // 
        // ed
        // 
        this.ed.HeaderText = "";
        this.ed.Name = "ed";
        this.ed.Width = 5;
        // 
        // Level
        // 
        this.Level.HeaderText = "Level";
        this.Level.Name = "Level";
        this.Level.ReadOnly = true;
        this.Level.Width = 58;
        // 
        // Entity
        // 
        this.Entity.HeaderText = "Entity";
        this.Entity.Name = "Entity";
        this.Entity.ReadOnly = true;
        this.Entity.Width = 58;
        // 
        // VPGs
        // 
        this.VPGs.HeaderText = "VPGs";
        this.VPGs.Name = "VPGs";
        this.VPGs.ReadOnly = true;
        this.VPGs.Width = 59;
        // 
        // Description
        // 
        this.Description.HeaderText = "Description";
        this.Description.Name = "Description";
        this.Description.ReadOnly = true;
        this.Description.Width = 85;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(10, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(325, 26);
        this.label1.TabIndex = 1;
        this.label1.Text = "The following alerts have been detected in the specified timeframe. \r\nSelect those alerts you want diagnosed.\r\n";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(213, 47);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(41, 13);
        this.label2.TabIndex = 30;
        this.label2.Text = "Search";
        // 
        // searchBox
        // 
        this.searchBox.Location = new System.Drawing.Point(255, 44);
        this.searchBox.Name = "searchBox";
        this.searchBox.Size = new System.Drawing.Size(95, 20);
        this.searchBox.TabIndex = 29;
        this.searchBox.TextChanged += new System.EventHandler(this.searchBox_TextChanged);
        // 
        // AlertSelectionStep
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.label2);
        this.Controls.Add(this.searchBox);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.alertGrid);
        this.Name = "AlertSelectionStep";
        this.Size = new System.Drawing.Size(439, 330);
        ((System.ComponentModel.ISupportInitialize)(this.alertGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
