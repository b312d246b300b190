/*
 * Request naming the session ids to draw insights from; it defaults to an empty list rather than
 * null.
 */
namespace Shared.API.Insights;

public class GenerateAiDirectedInsightsRequest
{
	public IEnumerable<string> SpecifiedSessionIds { get; set; } = new List<string>();
}
