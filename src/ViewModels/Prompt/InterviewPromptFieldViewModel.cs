/*
 * Holds one interview prompt field's label, text and position, all of them required.
 */
namespace Shared.ViewModels.Prompt;

public class InterviewPromptFieldViewModel
{
    public required string Label { get; set; }
    public required string Text { get; set; }
    public required int Index { get; set; }
}
