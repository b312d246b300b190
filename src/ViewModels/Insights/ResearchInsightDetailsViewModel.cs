/*
 * Gathers one research insight's title, description, optional analysis, project average,
 * per-session results, the query behind it and its metadata.
 */
using System.Collections.Generic;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Insights;

public class ResearchInsightDetailsViewModel
{
    public required string Title { get; set; }
    public required string Description { get; set; }
    public string? Analysis { get; set; }
    public required double ProjectAverage { get; set; }
    public required List<SessionInsightViewModel> SessionInsights { get; set; }
    public required ResearchQueryViewModel ResearchQuery { get; set; }
    public required ResearchInsightMetadata Metadata { get; set; }
}
