/*
 * Lists the available alerts in a grid with checkboxes, lets the user filter them by search text,
 * and writes the checked alerts back into the shared context when the user moves next or back.
 * StartStep builds a lookup from group id to name and then one row per alert. The rows are kept in
 * m_rows, so a search only changes which of them the grid shows, and each check state stays with
 * its row object. A header checkbox sets the check cell of every row the grid currently shows. If
 * there are no alerts, the step skips itself in the direction of travel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using InstallerInfra;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;

namespace LogCollectorGui;

public partial class AlertSelectionStep : UserControl, IGuiWizardStep, IWizardActions
{
    /// <summary>
    /// Assigned in StartStep, which must run before Next, Prev or Cancel forward to it.
    /// </summary>
    private IWizardActions m_wizardActions;
    private readonly LogCollectionGuiContext m_data;
    /// <summary>
    /// Built in StartStep before CreateRows, because AddVpgCellToRow reads it for every row.
    /// </summary>
    private Dictionary<ProtectionGroupIdentifier, string> m_vpgNames;

    private readonly CheckBox m_selectAllCheckbox;

    /// <summary>
    /// Holds every alert row, including rows the search filter hides; the grid holds only the
    /// matching subset.
    /// </summary>
    private List<DataGridViewRow> m_rows;

    /// <summary>
    /// Ctor.
    /// </summary>
    public AlertSelectionStep(LogCollectionGuiContext data)
    {
        m_data = data;
        InitializeComponent();

        m_selectAllCheckbox = new CheckBox();
        // Row index -1 is the header, so this is the header cell of the checkbox column; the
        // select-all box sits 5 pixels right and 3 pixels down inside it.
        Rectangle rect = alertGrid.GetCellDisplayRectangle(0, -1, true);
        Rectangle rect2 = new Rectangle(rect.Left + 5, rect.Top + 3, 18, 18);
        m_selectAllCheckbox.Size = new Size(18, 18);
        m_selectAllCheckbox.Location = rect2.Location;
        m_selectAllCheckbox.CheckedChanged += ckBox_CheckedChanged;
        alertGrid.Controls.Add(m_selectAllCheckbox);
        alertGrid.ClearSelection();
    }


    void ckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Only rows now in the grid, that is, rows passing the search, are changed; hidden rows
        // keep their state.
        foreach (DataGridViewRow row in alertGrid.Rows)
        {
            DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[0];
            cell.Value = m_selectAllCheckbox.Checked;
        }

        // Commits any cell in edit mode so it shows the new value.
        alertGrid.EndEdit();
        alertGrid.RefreshEdit();
    }

    private void CreateRows()
    {
        m_rows = new List<DataGridViewRow>();

        // Alerts saved on an earlier visit start out checked. Matching uses ZalrolinAlert equality.
        HashSet<ZalrolinAlert> selectedAlerts = new(m_data.UserData.Alerts);

        foreach (ZalrolinAlert alert in m_data.AvailableAlerts)
        {
            DataGridViewRow row = CreateRow(alert, selectedAlerts.Contains(alert));
            m_rows.Add(row);
        }

        RefreshGrid();
    }

    private void RefreshGrid()
    {
        alertGrid.Rows.Clear();

        foreach (var row in m_rows)
        {
            // An empty search shows all rows.
            if (!searchBox.Text.Equals(""))
            {
                if (!SearchRow(row, searchBox.Text))
                { continue; }
            }

            alertGrid.Rows.Add(row);
        }

        alertGrid.ClearSelection();
    }
    /// <summary>
    /// Compares, ignoring case, against each cell's ToolTipText rather than its Value. The VPG
    /// cell's tooltip holds the full list, so a search for "b" matches a row showing "A,..." whose
    /// tooltip is "A,B".
    /// </summary>
    private static bool SearchRow(DataGridViewRow dataGridViewRow, string searchText)
    {
        foreach (DataGridViewCell c in dataGridViewRow.Cells)
        {
            if (c.ToolTipText.ToLower().Contains(searchText.ToLower()))
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Cells are added in column order: check, Level, Entity, VPGs, Description. SaveSelected and
    /// the select-all handler read cell 0 as the checkbox.
    /// </summary>
    private DataGridViewRow CreateRow(ZalrolinAlert alert, bool bSelected)
    {
        DataGridViewRow row = new();
        row.Tag = alert;
        row.ReadOnly = false;

        DataGridViewCheckBoxCell cell = new();
        cell.Value = bSelected;
        cell.ReadOnly = false;
        row.Cells.Add(cell);

        AddStringCellToRow(row, alert.AlertLevel.ToString());
        AddStringCellToRow(row, alert.AlertEntity.ToString());
        AddVpgCellToRow(row, alert);
        AddStringCellToRow(row, alert.Description);

        return row;
    }

    private static void AddStringCellToRow(DataGridViewRow dataGridViewRow, string cellData)
    {
        DataGridViewTextBoxCell cell = new();
        cell.Value = cellData;
        cell.ToolTipText = cellData;
        dataGridViewRow.Cells.Add(cell);
    }

    private void AddVpgCellToRow(DataGridViewRow dataGridViewRow, ZalrolinAlert alert)
    {
        string tooltip = "";

        // Groups with no entry in m_vpgNames are dropped.
        List<string> affectedVpgs = alert.AffectedPGs
            .Where(m_vpgNames.ContainsKey)
            .Select(vpg => m_vpgNames[vpg]).ToList();

        bool bFirst = true;
        foreach (string pgName in affectedVpgs)
        {
            if (!bFirst)
            {
                tooltip += ",";
            }

            tooltip += pgName;
            bFirst = false;
        }

        // Names A, B and C give cell text "A,..." and tooltip "A,B,C"; one name gives "A"; none
        // gives an empty cell.
        string cellData = "";
        if (affectedVpgs.Count > 0)
        {
            cellData = affectedVpgs.First();
        }
        if (affectedVpgs.Count > 1)
        {
            cellData += ",...";
        }

        DataGridViewTextBoxCell cell = new();
        cell.Value = cellData;
        cell.ToolTipText = tooltip;
        dataGridViewRow.Cells.Add(cell);
    }

    #region IGuiWizardStep Members


    public void Next()
    {
        SaveSelected();

        m_wizardActions.Next();
    }


    public void Prev()
    {
        SaveSelected();

        m_wizardActions.Prev();
    }

    private void SaveSelected()
    {
        // Replaces the saved list instead of appending to it, so unchecked alerts drop out.
        m_data.UserData.Alerts = new List<ZalrolinAlert>();
        foreach (DataGridViewRow row in m_rows)
        {
            DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[0];
            // All rows are read, including checked alerts currently hidden by the search filter.
            bool bSelected = (bool)cell.Value;

            if (bSelected)
            {
                ZalrolinAlert alert = (ZalrolinAlert)row.Tag;
                m_data.UserData.Alerts.Add(alert);
            }
        }
    }


    public void Cancel()
    {
        m_wizardActions.Cancel();
    }


    public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
    {
        m_wizardActions = wizardActions;

        // With nothing to choose, the step passes straight through; going forward also clears any
        // earlier selection.
        if (m_data.AvailableAlerts.Count == 0)
        {
            if (installerWizardDirection == InstallerWizardDirection.Next)
            {
                m_data.UserData.Alerts = new List<ZalrolinAlert>();
                m_wizardActions.Next();
            }
            else
            {
                m_wizardActions.Prev();
            }
        }
        else
        {
            // Rows are rebuilt on each visit, and their checks are restored from UserData.Alerts.
            m_vpgNames = m_data.AvailableProtectionGroups.ToDictionary(ne => ne.Id, ne => ne.Name);
            CreateRows();
        }
    }

    public UserControl GetView()
    {
        return this;
    }

    public string GetOptionalStepName()
    {
        return "Select Alerts";
    }

    #endregion

    /// <summary>
    /// Each text change rebuilds the grid from m_rows.
    /// </summary>
    private void searchBox_TextChanged(object sender, EventArgs e)
    {
        RefreshGrid();
    }
}
