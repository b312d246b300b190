/*
 * Totals one kind of flagged event as a count of events and a count of words.
 */
namespace Shared.ViewModels.Session;

public class FlaggedEventsAggregateViewModel
{
    public required int EventCount { get; set; }
    public required int WordCount { get; set; }
}
