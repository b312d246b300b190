/*
 * Response carrying one background job view model for an AI-directed insights request, set once at
 * construction.
 */
using Shared.API.BackgroundJob;
using Shared.ViewModels.BackgroundJob;

namespace Shared.API.Insights;

public class GenerateAiDirectedInsightsResponse : IWithBackgroundJobResponse
{
	public required BackgroundJobViewModel BackgroundJob { get; init; }
}
