// Stands in for vCenter: the scrollable view of a task or event history collector.
using System.Collections.Generic;

namespace VCenterStandIn
{
    internal class HistoryCollector
    {
        /// <summary>
        /// The task ids or event keys that matched the filter, oldest first; later matches are
        /// added at the end.
        /// </summary>
        public List<string> Items { get; } = new List<string>();

        public int Position { get; set; }

        public int PageSize { get; set; } = 10;

        /// <summary>
        /// The key of the session that created the collector.
        /// </summary>
        public string SessionKey { get; set; }
    }
}
