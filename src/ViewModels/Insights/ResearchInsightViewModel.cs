/*
 * Carries one research insight: its id, title and description, the project average and its own
 * average, the query behind it, per-session results, metadata and whether it is marked
 * invalidated.
 */
using System.Collections.Generic;

namespace Shared.ViewModels.Insights;

public class ResearchInsightViewModel
{
    public required string ResearchInsightId { get; set; }
    public required string Title { get; set; }
    public required string Description { get; set; }
    public required double ProjectAverage { get; set; }
    public required double Average { get; set; }
    public required string PromptId { get; set; }
    public required ResearchQueryViewModel ResearchQuery { get; set; }
    public required IReadOnlyList<SessionInsightViewModel> SessionInsights { get; set; }
    public required ResearchInsightMetadata Metadata { get; set; }
    public required bool IsInvalidated { get; set; }
}
