/*
 * Request pairing research queries to create with specified session ids; both default to empty
 * lists, so omitted values arrive empty rather than null.
 */
using Shared.ViewModels.Insights;

namespace Shared.API.Insights;

public class GenerateResearcherDirectedInsightsRequest
{
	public ICollection<CreateResearchQueryViewModel> ResearchQueries { get; set; } = new List<CreateResearchQueryViewModel>();
	public IEnumerable<string> SpecifiedSessionIds { get; set; } = new List<string>();
}
