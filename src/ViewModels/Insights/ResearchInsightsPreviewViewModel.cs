/*
 * Summarizes an insight by id, title, both averages and its invalidated flag, without session
 * detail or metadata.
 */
namespace Shared.ViewModels.Insights;

public class ResearchInsightsPreviewViewModel
{
    public required string ResearchInsightId { get; set; }
    public required string Title { get; set; }
    public required double ProjectAverage { get; set; }
    public required double Average { get; set; }
    public required bool IsInvalidated { get; set; }
}
