/*
 * Response pairing research query previews with background job view models; both lists are
 * required and init-only, so they are set once at construction.
 */
using Shared.ViewModels.BackgroundJob;
using Shared.ViewModels.Insights;

namespace Shared.API.Insights;

public class GenerateResearcherDirectedInsightsResponse
{
	public required List<ResearchQueryPreviewViewModel> ResearchQueries { get; init; }
	public required List<BackgroundJobViewModel> BackgroundJobs { get; init; }
}
