/*
 * Holds only the text of a tag to create, fixed once set at construction.
 */
namespace Shared.ViewModels.Insights;

public class CreateTagViewModel
{
    public required string Text { get; init; }
}
