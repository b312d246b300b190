/*
 * Pairs a tag's text with the reason given for it.
 */
namespace Shared.ViewModels.Insights;

public class TagWithReasonViewModel
{
    public required string Tag { get; set; }
    public required string Reason { get; set; }
}
