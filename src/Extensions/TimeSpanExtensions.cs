/*
 * Rounds a positive time span up to the next whole minute, e.g. 2.5 minutes becomes 3.
 */
namespace Shared.Extensions;

public static class TimeSpanExtensions
{
    public static TimeSpan RoundUpToMinute(this TimeSpan timeSpan)
    {
        var hasSeconds = (timeSpan.TotalMinutes - (int) timeSpan.TotalMinutes) > 0;
        return hasSeconds ? TimeSpan.FromMinutes((int) timeSpan.TotalMinutes + 1) : timeSpan;
    }
}
