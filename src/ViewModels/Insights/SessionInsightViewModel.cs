/*
 * Holds one session's result for an insight: quotes, applied and filtered tag titles, the session
 * preview, optional confidence, numeric value and tag id, a filter flag and a sentiment.
 */
using System.Collections.Generic;
using Shared.Enums;
using Shared.ViewModels.Session;

namespace Shared.ViewModels.Insights;

public class SessionInsightViewModel
{
    public required List<QuoteViewModel> Quotes { get; set; }
    public required List<string> TagTitles { get; set; } = [];
    public required List<string> FilteredTagTitles { get; set; } = [];
    public required SessionPreviewViewModel Session { get; set; }
    public int? Confidence { get; set; }
    public int? NumericValue { get; set; }
    public string? TagId { get; set; }
    public bool IsFiltered { get; set; }
    public required Sentiment Sentiment { get; set; }
}
