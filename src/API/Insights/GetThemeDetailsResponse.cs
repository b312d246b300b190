/*
 * Response wrapping the detailed view model of one research insight.
 */
using Shared.ViewModels.Insights;

namespace Shared.API.Insights;

public class GetThemeDetailsResponse
{
	public required ResearchInsightDetailsViewModel ResearchInsight { get; set; }
}
