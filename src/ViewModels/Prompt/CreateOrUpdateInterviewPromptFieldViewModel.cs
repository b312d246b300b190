/*
 * Edits one labeled interview prompt field at a given position.
 */
namespace Shared.ViewModels.Prompt;

public class CreateOrUpdateInterviewPromptFieldViewModel
{
    public required string Label { get; set; }
    public required string Text { get; set; }
    public required int Index { get; set; }
    
    /// <summary>
    /// A public field rather than a property, filled with a new GUID for each instance and writable
    /// afterward.
    /// </summary>
    public string BlazorKey = Guid.NewGuid().ToString();
}
