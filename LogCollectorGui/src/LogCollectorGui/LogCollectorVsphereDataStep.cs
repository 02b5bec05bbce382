/*
 * Lets the user choose whether to collect hypervisor server diagnostics and full host logs, and
 * pick hosts per site by moving them between an unselected tree and a selected tree. StartStep
 * must run first: it stores the wizard callbacks and Next button, then loads the saved choices
 * into a working site-to-hosts dictionary. Every checkbox, filter, add or remove change goes
 * through Evaluate, which rebuilds both trees from that dictionary and refreshes the expected-size
 * label. The choices reach m_data.UserData only when Next or Prev calls SaveSelected; Cancel
 * leaves UserData untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using InstallerInfra;
using Ixdavan.Infra.IO.Serialization;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using static Ixdavan.Infra.IO.Serialization.SerializationUtils;
using InstallerWizardDirection = InstallerInfra.InstallerWizardDirection;

namespace LogCollectorGui
{
    public partial class LogCollectorVsphereDataStep : UserControl, IGuiWizardStep, IWizardActions
    {
        /// <summary>
        /// Set by StartStep; null before it runs, so Next, Prev and Cancel need StartStep first.
        /// </summary>
        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;
        /// <summary>
        /// Working selection keyed by site, holding the chosen host ids; the trees are rebuilt from
        /// it and it is written back by SaveSelected.
        /// </summary>
        private Dictionary<SiteIdentifier, List<HostIdentifier>> m_currentlySelectedItems;

        public LogCollectorVsphereDataStep(LogCollectionGuiContext data)
        {
            InitializeComponent();
            m_data = data;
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

        private void SaveSelected()
        {
            m_data.UserData.EsxHosts = m_currentlySelectedItems;
            m_data.UserData.IncludeVcenterLogs = vcenterDiagnosticsCheckbox.Checked;
            m_data.UserData.IncludeEsxLogs = hostLogsCheckBox.Checked;
        }

        public void Cancel()
        {
            m_wizardActions.Cancel();
        }

        public void StartStep(InstallerInfra.IWizardButtons wizardButtons, InstallerInfra.IWizardActions wizardActions,
            InstallerWizardDirection installerWizardDirection)
        {
            m_wizardActions = wizardActions;
            m_nextButton = wizardButtons.Next;
            FillButtons();
            Evaluate();
        }

        private void FillButtons()
        {
            // The dictionary is filled before the checkboxes are set, because setting Checked can
            // raise CheckedChanged and run Evaluate, which reads this dictionary and m_nextButton.
            m_currentlySelectedItems = Clone(m_data.UserData.EsxHosts);
            foreach (LogCollectionSiteInfo siteInfo in m_data.SitesInfo)
            {
                // Gives every known site a list, even an empty one, so HandleAddOrRemove can index
                // by a host's SiteId without a missing-key failure.
                if (!m_currentlySelectedItems.ContainsKey(siteInfo.SiteId))
                {
                    m_currentlySelectedItems[siteInfo.SiteId] = new List<HostIdentifier>();
                }
            }

            vcenterDiagnosticsCheckbox.Checked = m_data.UserData.IncludeVcenterLogs;
            hostLogsCheckBox.Checked = m_data.UserData.IncludeEsxLogs;
        }

        private void Evaluate()
        {
            m_nextButton.Enabled = CheckNextEnablement();
            hostLogsPanel.Enabled = hostLogsCheckBox.Checked;
            FillLists();
            // The size estimate is computed on the value Clone returns, overlaid with the unsaved
            // working choices, so m_data.UserData itself is only changed by SaveSelected.
            LogCollectorGuiUserChoices clonedData = Clone(m_data.UserData);
            clonedData.EsxHosts = m_currentlySelectedItems;
            clonedData.IncludeVcenterLogs = vcenterDiagnosticsCheckbox.Checked;
            clonedData.IncludeEsxLogs = hostLogsCheckBox.Checked;
            expectedSizeLabel.Text = CollectionSizeCalculator.GetExpectedString(clonedData, 0);
            // With host logs off, each selected site node is removed, taking its hosts with it.
            // Each removal calls Evaluate again, and once the dictionary holds no hosts the
            // selected tree has no site nodes, so this block does nothing.
            if (hostLogsCheckBox.CheckState == CheckState.Unchecked)
            {
                foreach (TreeNode selectedNode in selectedTreeView.Nodes)
                {
                    if (selectedNode == null)
                    {
                        continue;
                    }
                    HandleAddOrRemove(new List<TreeNode>{selectedNode}, false);
                }
            }
        }

        private static bool CheckNextEnablement()
        {
            // Next is never disabled by this step.
            return true;
        }

        #region IGuiWizardStep Methods

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return null;
        }
        #endregion

        private void FillLists()
        {
            // Expansion is recorded by SiteId before the trees are cleared so the rebuild can
            // restore it.
            HashSet<SiteIdentifier> expanded = GetExpandedSites(selectedTreeView);
            HashSet<SiteIdentifier> nExpanded = GetExpandedSites(notSelectedTreeView);
            selectedTreeView.Nodes.Clear();
            notSelectedTreeView.Nodes.Clear();
            foreach (SiteIdentifier site in m_data.UserData.SitesToCollectFrom)
            {
                // Only sites the user chose to collect from are shown; First throws if such a site
                // is missing from SitesInfo.
                var siteInfo = m_data.SitesInfo.First(site1 => site1.SiteId.Equals(site));
                var selectedSiteNode = new TreeNode(siteInfo.SiteDisplayName){Tag=siteInfo};
                var notSelectedSiteNode = new TreeNode(siteInfo.SiteDisplayName){Tag = siteInfo};
                List<HostIdentifier> selectedHostInfo = null;
                if (m_currentlySelectedItems.ContainsKey(siteInfo.SiteId))
                {
                    selectedHostInfo = m_currentlySelectedItems[siteInfo.SiteId];
                }
                foreach (LogCollectionHostInfo host in siteInfo.Hosts)
                {
                    var hostNode = new TreeNode(host.DisplayName){Tag = host};
                    // Selected hosts are always shown, and the filter applies only to unselected
                    // ones. For example, with esx-01 selected and filter "02", the selected tree
                    // shows esx-01 and the unselected tree shows esx-02.
                    if (selectedHostInfo != null && selectedHostInfo.Contains(host.Id))
                    {
                        selectedSiteNode.Nodes.Add(hostNode);
                    }
                    else
                    {
                        if (CheckFilter(notSelectedFilterBox, host))
                        {
                            notSelectedSiteNode.Nodes.Add(hostNode);
                        }
                    }
                }
                // A site node always goes into the unselected tree, even with no hosts left, but
                // into the selected tree only when it has at least one host.
                notSelectedTreeView.Nodes.Add(notSelectedSiteNode);
                if (selectedSiteNode.Nodes.Count > 0)
                {
                    selectedTreeView.Nodes.Add(selectedSiteNode);
                }

                if (nExpanded.Contains(siteInfo.SiteId))
                {
                    notSelectedSiteNode.Expand();
                }
                if (expanded.Contains(siteInfo.SiteId))
                {
                    selectedSiteNode.Expand();
                }
            }
        }

        private static bool CheckFilter(TextBox filterTextBox, LogCollectionHostInfo logCollectionHostInfo)
        {
            // An empty filter matches every host; otherwise it is a case-insensitive substring
            // test, so "ESX" matches "esx-01".
            if (filterTextBox.Text.Equals("")) return true;
            return logCollectionHostInfo.DisplayName.IndexOf(filterTextBox.Text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static HashSet<SiteIdentifier> GetExpandedSites(TreeView treeView)
        {
            // Only top-level nodes are checked; FillLists tags them with LogCollectionSiteInfo,
            // which supplies the SiteId.
            var nodes = treeView.Nodes.Cast<TreeNode>().Where(t => t.IsExpanded);
            var siteInfos = nodes.Select(n => n.Tag as LogCollectionSiteInfo);
            var res = siteInfos.Select(t => t.SiteId);
            return new HashSet<SiteIdentifier>(res);
        }

        private void hostLogsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Evaluate();
        }


        private void notSelectedFilterBox_TextChanged(object sender, EventArgs e)
        {
            Evaluate();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = notSelectedTreeView.SelectedNode;
            if (selectedNode == null)
                return;
            // If a site node is selected, only its hosts that pass the current filter are its
            // children, so only those are added.
            HandleAddOrRemove(new List<TreeNode> {selectedNode}, true);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = selectedTreeView.SelectedNode;
            if (selectedNode == null)
                return;
            HandleAddOrRemove(new List<TreeNode>{selectedNode}, false);
        }

        /// <summary>
        /// A host node adds or removes its id in its own site's list, and adding skips ids already
        /// present. A site node recurses into its child host nodes. Evaluate runs at the end of
        /// every call, including each recursive one.
        /// </summary>
        private void HandleAddOrRemove(List<TreeNode> nodes, bool bAdd)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag is LogCollectionHostInfo)
                {
                    LogCollectionHostInfo lhi = node.Tag as LogCollectionHostInfo;
                    HostIdentifier hostIdentifier = lhi.Id;
                    if (bAdd)
                    {
                        if (!m_currentlySelectedItems[lhi.SiteId].Contains(hostIdentifier))
                        {
                            m_currentlySelectedItems[lhi.SiteId].Add(hostIdentifier);
                        }
                    }
                    else
                    {
                        if (m_currentlySelectedItems[lhi.SiteId].Contains(hostIdentifier))
                        {
                            m_currentlySelectedItems[lhi.SiteId].Remove(hostIdentifier);
                        }
                    }
                }

                if (node.Tag is LogCollectionSiteInfo)
                {
                    HandleAddOrRemove(TreeNodeCollectionToList(node.Nodes), bAdd);
                }
            }
            Evaluate();
        }
        
        private static List<TreeNode> TreeNodeCollectionToList(TreeNodeCollection treeNodeCollection)
        {
            return treeNodeCollection.Cast<TreeNode>().ToList();
        }

        private void vcenterDiagnosticsCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            Evaluate();
        }
    }
}
