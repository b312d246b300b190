/*
 * A tag with its ID and text, and whether a user defined it.
 */
namespace Shared.ViewModels.Insights;

public class TagViewModel
{
    public required string TagId { get; set; }
    public required string Text { get; set; }
    public required bool IsUserDefined { get; set; }
}
