/*
 * Holds the query rules used by collection: validation, and the two time checks that decide which
 * log files fall in the window.
 */
using LogCollector.Abstract;
using System;
using System.Diagnostics.CodeAnalysis;

namespace LogCollector.Infra
{
    [ExcludeFromCodeCoverage]
    public static class LogCollectionQueryExtensions
    {
        public static bool IsDateTimeAfterQueryStartTime(this LogCollectionQuery query, DateTime timestamp)
        {
            return query.StartDate <= timestamp;
        }

        /// <summary>
        /// Reports whether the closed intervals [startDate, endDate] and [StartDate, EndDate]
        /// overlap. Example: query 10:00–11:00 with frame 10:30–12:00 takes the first branch and
        /// 11:00 &gt;= 10:30 gives true; with frame 11:30–12:00, 11:00 &gt;= 11:30 gives false.
        /// </summary>
        public static bool IsTimeFrameInQueryRange(this LogCollectionQuery query, DateTime startDate, DateTime endDate)
        {
            if (query.StartDate < startDate) return query.EndDate >= startDate;
            if (query.EndDate > endDate) return query.StartDate <= endDate;
            return true;
        }

        public static void Validate(this LogCollectionQuery query)
        {
            if (query == null) throw new ArgumentNullException(nameof(query));
            if (query.ApplicationNames == null) throw new ArgumentNullException(nameof(query.ApplicationNames), "Query should contain at least one application name");
            if (query.ApplicationNames.Length == 0) throw new ArgumentOutOfRangeException(nameof(query), "Query should contain at least one application name");
            // Equal dates are rejected too, so the window always has positive length.
            if (query.StartDate >= query.EndDate) throw new ArgumentOutOfRangeException(nameof(query), "Query StartDate should be before EndDate");
        }
    }
}
