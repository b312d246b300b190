/*
 * Has the same insight fields as ResearchInsightDetailsViewModel plus the prompt, insight and
 * project ids. The fields are declared again here rather than inherited.
 */
using System.Collections.Generic;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Insights;

public class ResearchInsightDocxDetailsViewModel
{
    public required string Title { get; set; }
    public required string Description { get; set; }
    public string? Analysis { get; set; }
    public required double ProjectAverage { get; set; }
    public required List<SessionInsightViewModel> SessionInsights { get; set; }
    public required ResearchQueryViewModel ResearchQuery { get; set; }
    public required ResearchInsightMetadata Metadata { get; set; }
    
    public required string PromptId { get; set; }
    public required string ResearchInsightId { get; set; }
    public required string ProjectId { get; set; }
}
