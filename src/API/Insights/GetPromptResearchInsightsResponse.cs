/*
 * Response giving a prompt topic with its research insights; ResearchInsights is required, so
 * callers must set it even though it has an empty-list default.
 */
using Shared.ViewModels.Insights;

namespace Shared.API.Insights;

public class GetPromptResearchInsightsResponse
{
	public required string PromptTopic { get; set; }
	public required List<ResearchInsightViewModel> ResearchInsights { get; set; } = new();
}
