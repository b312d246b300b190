using Shared.Enums;

namespace Shared.ViewModels.Prompt;

/// <summary>
/// Prompt as returned to clients, with its options and fields.
/// </summary>
public class PromptViewModel
{
    public required string PromptId { get; set; }

    public List<OptionViewModel> Options { get; set; } = [];
    
    public List<InterviewPromptFieldViewModel> InterviewPromptFields { get; set; } = [];
    

    /// <summary>
    /// Question or statement that is presented (either by the system, or alongside voice recording, etc.)
    /// </summary>
    public string? Text { get; set; }

    public required int Index { get; set; }
    public required PromptType Type { get; set; }
    public string? FollowUpInstructions { get; set; }
    public string? InitialInstructions { get; set; }
    /// <summary>
    /// Null when the prompt type has no option count.
    /// </summary>
    public int? ChoosableOptions { get; set; }
    public int? RequiredOptions { get; set; }
    public string? Caption { get; set; }
    public string? EngageFileId { get; set; }
    public TextToSpeechSetting TextToSpeechSetting { get; set; }
}
