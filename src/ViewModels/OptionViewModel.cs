/*
 * Describes an answer option by its id, the id of the prompt it belongs to, its text and its
 * numeric value.
 */
namespace Shared.ViewModels;

public class OptionViewModel
{
    public required string OptionId { get; set; }
    public required string PromptId { get; set; }
    public required string Text { get; set; }
    public required int Value { get; set; }
}
