/*
 * Lets the user pick, for each chosen site, the hosts with installed VRAs to collect from, by
 * moving hosts between a "not selected" tree and a "selected" tree. StartStep takes a working copy
 * of the saved VraList from SerializationUtils.Clone, gives every known site a list, and builds
 * both trees. The add and remove buttons and the search box edit that working dictionary and
 * rebuild both trees each time, which also refreshes the expected-size label. Next and Prev store
 * the working dictionary in the shared user data before moving, while Cancel does not store it.
 * Every handler relies on fields that StartStep sets.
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

namespace LogCollectorGui
{
    public partial class VraCollectionSelectionStep : UserControl, IGuiWizardStep, IWizardActions
    {
        #region Members

        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;
        /// <summary>
        /// Working selection per site. After FillButtons it has a key for every site in SitesInfo,
        /// so indexing it by a known SiteId does not throw.
        /// </summary>
        private Dictionary<SiteIdentifier, List<HostIdentifier>> m_currentlySelectedItems;
        #endregion

        public VraCollectionSelectionStep(LogCollectionGuiContext data)
        {
            InitializeComponent();
            m_data = data;
        }

        #region displayControl functions

        public void Next()
        {
            // Next and Prev both save the selection first, so going back keeps the edits.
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
            // Stores the working dictionary object itself in UserData. The next StartStep replaces
            // the field with a new Clone result.
            m_data.UserData.VraList = m_currentlySelectedItems;
        }

        public void Cancel()
        {
            m_wizardActions.Cancel();
        }

        public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
        {
            m_wizardActions = wizardActions;
            m_nextButton = wizardButtons.Next;
            // Edits made during this step go to this working dictionary. They reach UserData only
            // through SaveSelected.
            m_currentlySelectedItems = SerializationUtils.Clone(m_data.UserData.VraList);
            FillButtons();
            selectedTreeView.ExpandAll();
            notSelectedTreeView.ExpandAll();
            EvaluateNextButton();
        }

        private void FillButtons()
        {
            foreach (LogCollectionSiteInfo logCollectionSiteInfo in m_data.SitesInfo)
            {
                // Sites without a saved selection get an empty list, and existing lists are kept.
                // Because every site then has a key, the VRA text on the summary step takes its
                // per-list branch for these sites once this selection is saved.
                if (!m_currentlySelectedItems.ContainsKey(logCollectionSiteInfo.SiteId))
                {
                    m_currentlySelectedItems[logCollectionSiteInfo.SiteId] = new List<HostIdentifier>();
                }
            }

            FillLists();
        }

        private void FillLists()
        {
            // Expansion state is captured before the trees are cleared, so a rebuild after add,
            // remove or filter keeps open the sites the user had opened.
            HashSet<SiteIdentifier> selectedExpanded = GetExpandedSites(selectedTreeView);
            HashSet<SiteIdentifier> notSelectedExpanded = GetExpandedSites(notSelectedTreeView);

            selectedTreeView.Nodes.Clear();
            notSelectedTreeView.Nodes.Clear();

            foreach (SiteIdentifier siteId in m_data.UserData.SitesToCollectFrom)
            {
                // Only chosen sites appear. First throws InvalidOperationException if a chosen
                // site is missing from SitesInfo.
                LogCollectionSiteInfo logCollectionSiteInfo = m_data.SitesInfo.First(site => site.SiteId.Equals(siteId));
                TreeNode selectedSite = new TreeNode(logCollectionSiteInfo.SiteDisplayName){Tag = logCollectionSiteInfo};
                TreeNode notSelectedSite = new TreeNode(logCollectionSiteInfo.SiteDisplayName){Tag = logCollectionSiteInfo};
                List<HostIdentifier> identifiers = m_currentlySelectedItems[logCollectionSiteInfo.SiteId];
                foreach (LogCollectionHostInfo logCollectionHostInfo in logCollectionSiteInfo.Hosts)
                {
                    // Hosts that are not IsInstalled never appear in either tree, so they cannot
                    // be added here.
                    if (!logCollectionHostInfo.IsInstalled)
                    {
                        continue;
                    }
                    TreeNode treeNode = new TreeNode(logCollectionHostInfo.DisplayName){Tag = logCollectionHostInfo};
                    if (identifiers.Contains(logCollectionHostInfo.Id))
                    {
                        selectedSite.Nodes.Add(treeNode);
                    }
                    else
                    {
                        // The filter applies only to the not-selected tree. Selected hosts always
                        // stay visible.
                        if (CheckFilter(notSelectedFilterBox, logCollectionHostInfo))
                        {
                            notSelectedSite.Nodes.Add(treeNode);
                        }
                    }
                }

                // The left tree always gets the site node, even when it is empty. The right tree
                // gets it only when at least one host of that site is selected.
                notSelectedTreeView.Nodes.Add(notSelectedSite);
                if (selectedSite.Nodes.Count > 0)
                {
                    selectedTreeView.Nodes.Add(selectedSite);
                }

                if (notSelectedExpanded.Contains(logCollectionSiteInfo.SiteId))
                {
                    notSelectedSite.Expand();
                }
                if (selectedExpanded.Contains(logCollectionSiteInfo.SiteId))
                {
                    selectedSite.Expand();
                }
            }

            // The estimate uses the Clone result with VraList replaced by the working selection,
            // so the label reflects unsaved picks.
            LogCollectorGuiUserChoices forSize = SerializationUtils.Clone(m_data.UserData);
            forSize.VraList = m_currentlySelectedItems;
            // Same total as the summary step: the sum over every known site.
            long totalSize = m_data.SitesInfo.Sum(a=> a.PublicCloudLogsSizeInKb);
            expectedSizeLabel.Text = CollectionSizeCalculator.GetExpectedString(forSize,totalSize);
        }

        private static bool CheckFilter(TextBox filterTextBox, LogCollectionHostInfo logCollectionHostInfo)
        {
            // An empty filter matches every host. Otherwise the match is a case-insensitive
            // substring test, so "ESX" matches "esx-02".
            if (filterTextBox.Text.Equals("")) return true;
            bool containsFilter = logCollectionHostInfo.DisplayName.IndexOf(filterTextBox.Text, StringComparison.OrdinalIgnoreCase) >= 0;
            return containsFilter;
        }

        private static HashSet<SiteIdentifier> GetExpandedSites(TreeView treeView)
        {
            IEnumerable<TreeNode> expandedNodes = treeView.Nodes.Cast<TreeNode>().Where(t => t.IsExpanded);
            // Top-level nodes are built in FillLists with a LogCollectionSiteInfo tag, so the
            // as-cast yields a site for each of them.
            IEnumerable<SiteIdentifier> expandedSites = expandedNodes.Select(n => n.Tag as LogCollectionSiteInfo).Select(t => t.SiteId);
            return new HashSet<SiteIdentifier>(expandedSites);
        }

        #endregion

        #region View related

        private void EvaluateNextButton()
        {
            m_nextButton.Enabled = CheckNextEnablement();
        }

        private bool CheckNextEnablement()
        {
            // An empty selection is allowed, so Next is always enabled.
            return true;
        }

        #endregion

        #region IGuiWizardStep

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return null;
        }

        #endregion

        private void addButton_Click(object sender, EventArgs e)
        {
            TreeNode treeNodeSelected = notSelectedTreeView.SelectedNode;
            // Clicking with no node selected does nothing.
            if (treeNodeSelected == null) return;
            HandleAddOrRemove(new List<TreeNode>{treeNodeSelected}, true);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            TreeNode treeNodeSelected = selectedTreeView.SelectedNode;
            if (treeNodeSelected == null) return;

            HandleAddOrRemove(new List<TreeNode>{treeNodeSelected},false);
        }

        /// <summary>
        /// A host node adds or removes its id, skipping duplicates and absent ids. A site node
        /// recurses over its child host nodes. In the left tree those are only the hosts that
        /// passed the filter, so adding a site adds only the visible hosts. FillLists runs at the
        /// end of each call, including the recursive ones.
        /// </summary>
        private void HandleAddOrRemove(List<TreeNode> nodes, bool bAdd)
        {
            foreach (TreeNode treeNodeSelected in nodes)
            {
                if (treeNodeSelected.Tag is LogCollectionHostInfo)
                {
                    LogCollectionHostInfo logCollectionHostInfo = treeNodeSelected.Tag as LogCollectionHostInfo;
                    HostIdentifier hostIdentifier = logCollectionHostInfo.Id;
                    if (bAdd)
                    {
                        // The host's SiteId key exists because FillButtons created a list for
                        // every known site.
                        if (!m_currentlySelectedItems[logCollectionHostInfo.SiteId].Contains(hostIdentifier))
                        {
                            m_currentlySelectedItems[logCollectionHostInfo.SiteId].Add(hostIdentifier);
                        }
                    }
                    else
                    {
                        if (m_currentlySelectedItems[logCollectionHostInfo.SiteId].Contains(hostIdentifier))
                        {
                            m_currentlySelectedItems[logCollectionHostInfo.SiteId].Remove(hostIdentifier);
                        }
                    }
                }

                if (treeNodeSelected.Tag is LogCollectionSiteInfo)
                {
                    // The children are copied to a List first, because the recursive call's
                    // FillLists clears and rebuilds the trees while this loop runs.
                    HandleAddOrRemove(TreeNodeCollectionToList(treeNodeSelected.Nodes),bAdd);
                }
            }

            FillLists();
        }

        private static List<TreeNode> TreeNodeCollectionToList(TreeNodeCollection treeNodeCollection)
        {
            return treeNodeCollection.Cast<TreeNode>().ToList();
        }

        private void selectedFilterBox_TextChanged(object sender, EventArgs e)
        {
            // Every text change rebuilds both trees and recalculates the size label.
            FillLists();
        }
    }
}
