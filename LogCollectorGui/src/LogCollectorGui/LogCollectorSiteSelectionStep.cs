/*
 * Wizard step that lets the user choose which available sites to collect diagnostics from, keeping
 * Next enabled only while at least one site is checked. StartStep stores the wizard's actions and
 * Next button, then rebuilds the checked list from the context's site info, pre-checking sites
 * already in UserData.SitesToCollectFrom. Checking or unchecking an item re-evaluates the Next
 * button; Next writes the checked sites' ids back to SitesToCollectFrom before advancing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using InstallerInfra;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace LogCollectorGui
{
    public partial class LogCollectorSiteSelectionStep : UserControl, IGuiWizardStep, IWizardActions
    {
        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;

        public LogCollectorSiteSelectionStep(LogCollectionGuiContext data)
        {
            this.InitializeComponent();

            this.m_data = data;
        }
        
        public void Next()
        {
            // The selection is saved before advancing so later steps see it, and so FillButtons
            // can pre-check the same sites if this step starts again.
            this.m_data.UserData.SitesToCollectFrom = this.GetSelectedSites();

            this.m_wizardActions.Next();
        }

        private List<Ixdavan.Zalrolin.Common.SiteControl.SiteIdentifier> GetSelectedSites()
        {
            List<Ixdavan.Zalrolin.Common.SiteControl.SiteIdentifier> selectedSites = new List<Ixdavan.Zalrolin.Common.SiteControl.SiteIdentifier>();
            // FillButtons clears the designer's string items and adds only wrappers, so this cast
            // holds once StartStep has run.
            foreach (GraphicObjectWrapper<LogCollectionSiteInfo> item in this.siteSelectioncheckedListBox.CheckedItems.Cast<GraphicObjectWrapper<LogCollectionSiteInfo>>())
            {
                LogCollectionSiteInfo logCollectionSiteInfo = item.Value;
                selectedSites.Add(logCollectionSiteInfo.SiteId);
            }
            return selectedSites;
        }

        public void Prev()
        {
            this.m_wizardActions.Prev();
        }
        
        public void Cancel()
        {
            this.m_wizardActions.Cancel();
        }
        
        public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
        {
            this.m_wizardActions = wizardActions;
            this.m_nextButton = wizardButtons.Next;
            
            this.FillButtons();
            this.EvaluateNextButton();
        }

        private void FillButtons()
        {
            // Clearing first replaces the designer's items and avoids duplicates when the step
            // starts again.
            this.siteSelectioncheckedListBox.Items.Clear();

            foreach (LogCollectionSiteInfo siteInfo in this.m_data.SitesInfo)
            {
                // Unavailable sites are left out of the list, so they can never be selected.
                if (!siteInfo.IsSiteAvailable)
                {
                    continue;
                }

                // SitesToCollectFrom must be non-null here for Contains to be called.
                bool isInitiallyChecked = this.m_data.UserData.SitesToCollectFrom.Contains(siteInfo.SiteId);

                GraphicObjectWrapper<LogCollectionSiteInfo> graphicObject = new GraphicObjectWrapper<LogCollectionSiteInfo>(siteInfo, siteInfo.SiteDisplayName);

                this.siteSelectioncheckedListBox.Items.Add(graphicObject, isInitiallyChecked);
            }
        }

        private void EvaluateNextButton(ItemCheckEventArgs e = null)
        {
            this.m_nextButton.Enabled = this.CheckNextEnablement(e);
        }

        /// <summary>
        /// ItemCheck fires before CheckedIndices is updated, so the pending change in e is applied
        /// by hand: a new check means at least one item is checked, and a new uncheck removes that
        /// index from the count. E.g. with only item 2 checked, unchecking it leaves zero and
        /// disables Next.
        /// </summary>
        private bool CheckNextEnablement(ItemCheckEventArgs e = null)
        {
            List<int> checkedIndexes = this.siteSelectioncheckedListBox.CheckedIndices.Cast<int>().ToList();

            if (e != null)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    //it was just checked. there's no way it was the only check item
                    return true;
                }
                else if (e.NewValue == CheckState.Unchecked)
                {
                    //it was unchecked. don't count it as checked item
                    checkedIndexes.RemoveAll(x => x == e.Index);
                }
            }

            return checkedIndexes.Count > 0;
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Customize";
        }

        /// <summary>
        /// Called without event args, since a selection change alone does not change which items
        /// are checked.
        /// </summary>
        private void siteSelectioncheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EvaluateNextButton();
        }

        /// <summary>
        /// Passes the pending check change on so the count reflects the state after this event.
        /// </summary>
        private void siteSelectioncheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.EvaluateNextButton(e);
        }
    }
}
