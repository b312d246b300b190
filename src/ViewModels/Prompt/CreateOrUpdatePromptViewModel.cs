/*
 * Edits one prompt: its text, options, interview fields, position, type, option limits,
 * instructions, file, caption and speech setting, with a GUID key made for each instance.
 */
using Shared.Enums;

namespace Shared.ViewModels.Prompt;

public class CreateOrUpdatePromptViewModel
{
    public string? PromptId { get; set; }
    public string? Text { get; set; }

    public List<CreateOrUpdateOptionViewModel> Options { get; set; } = [];

    public List<CreateOrUpdateInterviewPromptFieldViewModel> InterviewPromptFields { get; set; } =
        [];

    public required int Index { get; set; }
    public required PromptType Type { get; set; }
    public int? ChoosableOptions { get; set; }
    public int? RequiredOptions { get; set; }
    public string? FollowUpInstructions { get; set; }
    public string? InitialInstructions { get; set; }
    public bool HasFollowUpInstructions { get; set; }
    public bool HasInitialInstructions { get; set; }
    /// <summary>
    /// This is a comparison on a nullable int, so null gives false. A value of 1 gives false and 2
    /// gives true.
    /// </summary>
    public bool IsSelectMany => ChoosableOptions > 1;
    public string? EngageFileId { get; set; }
    public string? Caption { get; set; }
    public TextToSpeechSetting TextToSpeechSetting { get; set; }

    public string BlazorKey { get; set; } = Guid.NewGuid().ToString();
}
