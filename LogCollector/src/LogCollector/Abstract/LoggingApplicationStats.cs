/*
 * Holds an application name, a log size in megabytes and two dates; Empty() sets an empty name,
 * zero size and DateTime.MinValue for both dates.
 */
using System;

namespace LogCollector.Abstract;

public record LoggingApplicationStats(string ApplicationName, decimal LogsSizeInMb, DateTime HasLogsSince, DateTime HasLogsUntil)
{
    public static LoggingApplicationStats Empty() => new (string.Empty, decimal.Zero, DateTime.MinValue, DateTime.MinValue);
}
