/*
 * Immutable query input of application names and a date range; Empty() has no names and both dates
 * at DateTime.MinValue.
 */
using System;

namespace LogCollector.Abstract;

public record LogCollectionQuery(string[] ApplicationNames, DateTime StartDate, DateTime EndDate)
{
    public static LogCollectionQuery Empty() => new(Array.Empty<string>(), DateTime.MinValue, DateTime.MinValue);
}
