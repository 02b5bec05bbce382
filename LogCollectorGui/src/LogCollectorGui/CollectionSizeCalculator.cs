/*
 * Estimates the size in MB of a log collection from the user's choices and turns it into a display
 * string. GetExpectedString only formats the figure that GetExpectedCollectionSizeInMB computes,
 * so the two always agree.
 */
using System;
using System.Linq;
using Ixdavan.Infra.DataStructures;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace LogCollectorGui
{
    public class CollectionSizeCalculator
    {
        /// <summary>
        /// Adds fixed per-item estimates: 100 MB for vcenter logs, 9 MB per hour for each site and
        /// each VRA, 175 MB per ESX host, plus the public cloud size. Example: 72 hours capped to
        /// 48, vcenter on, 2 sites and 1 VRA give 100 + 2*48*9 + 1*48*9 = 1396 MB.
        /// </summary>
        public static int GetExpectedCollectionSizeInMB(LogCollectorGuiUserChoices userData, long publicCloudLogsSizeInKB = 0)
        {
            const int c_maxHoursToCollect = 48;
            const int c_vcenterSizeMB = 100;
            const int c_logsPerHourSizeMB = 9;
            const int c_esxSizeMB = 175;

            int expectedSizeMB = 0;

            int hoursToCollect = userData.NumberOfHoursToCollect;
            if (hoursToCollect > c_maxHoursToCollect)
            {
                hoursToCollect = c_maxHoursToCollect;
            }

            if (userData.IncludeVcenterLogs)
            {
                expectedSizeMB += c_vcenterSizeMB;
            }

            // Each site will use timeframe * 9
            expectedSizeMB += (userData.SitesToCollectFrom.Count * hoursToCollect * c_logsPerHourSizeMB);

            // VraList and EsxHosts map keys to lists, so the count is the total across all lists.
            int totalNumberOfVras = userData.VraList.Values.Sum(lst => lst.Count);
            expectedSizeMB += (totalNumberOfVras * hoursToCollect * c_logsPerHourSizeMB);

            if (userData.IncludeEsxLogs)
            {
                int totalNumberOfEsx = userData.EsxHosts.Values.Sum(lst => lst.Count);
                expectedSizeMB += (totalNumberOfEsx * c_esxSizeMB);
            }

            // public cloud logs size
            expectedSizeMB += Convert.ToInt32(Size.FromKB(publicCloudLogsSizeInKB).TotalMB);

            return expectedSizeMB;
        }


        public static string GetExpectedString(LogCollectorGuiUserChoices userData, long publicCloudLogsSizeInKB = 0)
        {

            var expectedSizeMB = GetExpectedCollectionSizeInMB(userData, publicCloudLogsSizeInKB);

            return $"Expected Size: {expectedSizeMB}MB";
        }




    }
}
