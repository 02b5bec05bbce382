/*
 * Holds the state that one log-collection wizard run shares between its steps. The user's choices
 * are fixed at construction. The site, protection group and alert lists, the server result and the
 * local file path are filled in as the wizard proceeds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;

namespace LogCollectorGui
{
    [Serializable]
    [DataContract]
    public class LogCollectionGuiContext
    {
        public LogCollectorGuiUserChoices UserData { get; private set; }

        public List<LogCollectionSiteInfo> SitesInfo
        {
            get; set;
        }

        public List<LogCollectionProtectionGroupInfo> AvailableProtectionGroups
        {
            get; set;
        }

        public List<ZalrolinAlert> AvailableAlerts
        {
            get; set;
        }

        public string CollectionResultFromServer { get; set; }

        public string LocalFileLocation { get; set; }

        /// <summary>
        /// SitesInfo starts null and the two strings start empty. AvailableProtectionGroups and
        /// AvailableAlerts stay null until something sets them.
        /// </summary>
        public LogCollectionGuiContext(LogCollectorGuiUserChoices userData)
        {
            UserData = userData;
            SitesInfo = null;
            CollectionResultFromServer = "";
            LocalFileLocation = "";
        }
    }
}
