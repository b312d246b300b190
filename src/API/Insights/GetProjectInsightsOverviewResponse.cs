/*
 * Response giving per-prompt insight view models and a session count for a project overview.
 */
using Shared.ViewModels.Insights;

namespace Shared.API.Insights;

public class GetProjectInsightsOverviewResponse
{
	public required IReadOnlyList<PromptResearchInsightsViewModel> Prompts { get; set; }
	public required int SessionCount { get; set; }
}
