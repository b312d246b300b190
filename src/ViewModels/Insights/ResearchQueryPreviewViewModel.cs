/*
 * Summarizes a research query with its input and type, an optional theme and job id, its tags and
 * an optional insight preview.
 */
using System.Collections.Generic;
using Shared.Enums;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Insights;

public class ResearchQueryPreviewViewModel
{
    public required string ResearchQueryId { get; set; }
    public required string Input { get; set; }
    public required InsightType InsightType { get; set; }
    public ThemeType? ThemeType { get; set; }
    public string? BackgroundJobId { get; set; }
    public List<TagViewModel> Tags { get; set; } = [];
    /// <summary>
    /// ResearchInsightInfo counts a query as done only when this is not null.
    /// </summary>
    public ResearchInsightsPreviewViewModel? ResearchInsight { get; set; }
}
