/*
 * Runs a wizard step in which the user ticks protection groups in a grid, with a search box that
 * filters the visible rows and a header checkbox that ticks or unticks the rows shown. StartStep
 * builds one row per available group, pre-ticking groups already held in the user data, or moves
 * straight on when there are none. Every row is kept in m_rows while the grid shows only the rows
 * that match the search. Next and Prev first copy the ticked rows' identifiers back into the user
 * data, then hand control to the wizard actions given to StartStep.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using InstallerInfra;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;


namespace LogCollectorGui
{
    public partial class LogCollectionVpgSelectionStep : UserControl, IGuiWizardStep, IWizardActions
    {
        /// <summary>
        /// Set by StartStep, so Next, Prev and Cancel need StartStep to have run first.
        /// </summary>
        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;

        private readonly CheckBox m_selectAllCheckbox;
        /// <summary>
        /// All rows built by CreateVpgRows, including rows hidden by the search, so SaveSelected
        /// keeps ticks on hidden rows too.
        /// </summary>
        List<DataGridViewRow> m_rows;

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Components settings")]
        public LogCollectionVpgSelectionStep(LogCollectionGuiContext data)
        {
            InitializeComponent();

            m_data = data;

            m_selectAllCheckbox = new CheckBox();

            // Row index -1 is the header row, so this is column 0's header cell; for a rect at (1,
            // 1) the checkbox lands at (6, 4).
            Rectangle rect = vpgGrid.GetCellDisplayRectangle(0, -1, true);
            Rectangle checkBoxLocation = new Rectangle(rect.Left + 5, rect.Top + 3, 18, 18);
            m_selectAllCheckbox.Size = new Size(18, 18);
            m_selectAllCheckbox.Location = checkBoxLocation.Location;
            m_selectAllCheckbox.CheckedChanged += ckBox_CheckedChanged;
            vpgGrid.Controls.Add(m_selectAllCheckbox);
            vpgGrid.ClearSelection();
        }

        /// <summary>
        /// Only rows currently in the grid change, so with a search active, rows filtered out keep
        /// their old tick state.
        /// </summary>
        private void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            SuspendLayout();

            foreach (DataGridViewRow dataGridViewRow in vpgGrid.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dataGridViewRow.Cells[0];
                cell.Value = m_selectAllCheckbox.Checked;
            }
            ResumeLayout();
            PerformLayout();
            // Ends any cell edit in progress and redraws it, so a checkbox being edited shows the
            // new value.
            vpgGrid.EndEdit();
            vpgGrid.RefreshEdit();
        }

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

        /// <summary>
        /// Rebuilds the list from nothing in m_rows order, which follows AvailableProtectionGroups;
        /// the bool cast holds because CreateRow stores a bool in cell 0.
        /// </summary>
        private void SaveSelected()
        {
            m_data.UserData.ProtectionGroups = new List<ProtectionGroupIdentifier>();
            foreach (DataGridViewRow dataGridViewRow in m_rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dataGridViewRow.Cells[0];
                bool isSelected = (bool)cell.Value;
                if (!isSelected)
                {
                    continue;
                }

                // Tag is the group Id that CreateRow set.
                ProtectionGroupIdentifier protectionGroupIdentifier = (ProtectionGroupIdentifier) dataGridViewRow.Tag;
                m_data.UserData.ProtectionGroups.Add(protectionGroupIdentifier);
            }
        }

        public void Cancel()
        {
            m_wizardActions.Cancel();
        }

        public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
        {
            m_wizardActions = wizardActions;
            m_nextButton = wizardButtons.Next;

            // Used only for its count of distinct ids; zero means there is nothing to choose.
            var protectionGroupIdentifierHash =
                new HashSet<ProtectionGroupIdentifier>(
                    m_data.AvailableProtectionGroups.Select<LogCollectionProtectionGroupInfo, ProtectionGroupIdentifier>(
                        t => t.Id));
            if (protectionGroupIdentifierHash.Count == 0)
            {
                // Going forward, it records an empty selection and advances; going back, it moves
                // back one more step, so this empty step is never shown.
                if (installerWizardDirection == InstallerWizardDirection.Installing)
                {
                    m_data.UserData.ProtectionGroups = new List<ProtectionGroupIdentifier>();
                    m_wizardActions.Next();
                }
                else
                {
                    m_wizardActions.Prev();
                }
            }
            else
            {
                CreateVpgRows();
                m_nextButton.Enabled = true;
            }
       }

        private void CreateVpgRows()
        {
            m_rows = new List<DataGridViewRow>();

            // Earlier choices, so rows come back ticked when the user returns to this step.
            var protectionGroupIdentifierHash = new HashSet<ProtectionGroupIdentifier>(m_data.UserData.ProtectionGroups);

            foreach (var logInfo in m_data.AvailableProtectionGroups)
            {
                DataGridViewRow row = CreateRow(logInfo, protectionGroupIdentifierHash.Contains(logInfo.Id));
                m_rows.Add(row);
            }
            RefreshVpgGrid();
        }

        private void RefreshVpgGrid()
        {
            // Clear only detaches rows; the same row objects are re-added, so their tick values
            // survive filtering.
            vpgGrid.Rows.Clear();
            foreach (DataGridViewRow row in m_rows)
            {
                // An empty search shows every row.
                if (!searchBox.Text.Equals(""))
                {
                    if (!SearchRow(row, searchBox.Text))
                    {
                        continue;
                    }
                }
                vpgGrid.Rows.Add(row);
            }
            vpgGrid.ClearSelection();
        }

        /// <summary>
        /// Case-insensitive substring match on tooltips; only text cells get a tooltip (their
        /// value), so a search for "ny" matches a source site "NY-Site".
        /// </summary>
        private static bool SearchRow(DataGridViewRow dataGridViewRow, string searchText)
        {
            foreach (DataGridViewCell cell in dataGridViewRow.Cells)
            {
                if (cell.ToolTipText.ToLower().Contains(searchText.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Cells are added in column order: checkbox, name, source, target; SaveSelected and
        /// ckBox_CheckedChanged read the tick from Cells[0].
        /// </summary>
        private static DataGridViewRow CreateRow(LogCollectionProtectionGroupInfo logCollectionProtectionGroupInfo, bool bSelected)
        {
            DataGridViewRow dataGridViewRow = new DataGridViewRow
            {
                Tag = logCollectionProtectionGroupInfo.Id,
                ReadOnly = false
            };

            DataGridViewCheckBoxCell checkBox = new DataGridViewCheckBoxCell
            {
                Value = bSelected,
                ReadOnly = false
            };
            dataGridViewRow.Cells.Add(checkBox);

            AddStringCellToRow(dataGridViewRow, logCollectionProtectionGroupInfo.Name);
            AddStringCellToRow(dataGridViewRow, logCollectionProtectionGroupInfo.SourceSiteName);
            AddStringCellToRow(dataGridViewRow, logCollectionProtectionGroupInfo.TargetSiteName);

            return dataGridViewRow;
        }

        private static void AddStringCellToRow(DataGridViewRow dataGridViewRow, string cellData)
        {
            // The tooltip copies the value because SearchRow matches on tooltips, not values.
            DataGridViewTextBoxCell stringCell = new DataGridViewTextBoxCell
            {
                Value = cellData,
                ToolTipText = cellData
            };
            dataGridViewRow.Cells.Add(stringCell);
        }

        // ======================================== IGuiWizardStep ======================================== //

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "It isn't our job to dispose of this object")]
        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Select VPGs";
        }

        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke rebuilds the grid from m_rows.
            RefreshVpgGrid();
        }
    }

}
