/*
 * One histogram bucket of a tag research query: a count and its percentage.
 */
namespace Shared.ViewModels.Insights;

public class TagResearchQueryHistogramItem
{
    public required int Count { get; set; }
    public required double Percentage { get; set; }
}
