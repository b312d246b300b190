/*
 * Edits one option's text and value, with an optional prompt id and a GUID key made for each
 * instance.
 */
namespace Shared.ViewModels.Prompt;

public class CreateOrUpdateOptionViewModel
{
    public string? PromptId { get; set; }
    public required string Text { get; set; }
    public required int Value { get; set; }

    public string BlazorKey { get; set; } = Guid.NewGuid().ToString();
}
