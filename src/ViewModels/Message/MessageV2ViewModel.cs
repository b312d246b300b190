/*
 * Describes one message in a conversation: its text and options, sender, time, conversation part,
 * flags, admin data, prompt link, media and speech setting.
 */
using Shared.Enums;
using Shared.Types.Message;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Message;

public class MessageV2ViewModel
{
    public required string MessageV2Id { get; set; }
    public required string Text { get; set; }
    public List<OptionViewModel> Options { get; set; } = [];
    /// <summary>
    /// CreateOrUpdatePromptViewModel treats a ChoosableOptions value above 1 as select-many.
    /// </summary>
    public int? ChoosableOptions { get; set; }
    public int? RequiredOptions { get; set; }
    public required Sender Sender { get; set; }
    public required DateTime CreatedAt { get; set; }
    public required ConversationPart ConversationPart { get; set; }
    /// <summary>
    /// Starts as an empty FlagInfo, so callers can read flags without checking for null.
    /// </summary>
    public FlagInfo FlagInfo { get; set; } = new();
    public AdminMessageV2Metadata? AdminMetadata { get; set; }
    public PromptType MessagePromptType { get; set; }
    public string? MediaUrl { get; set; }
    public bool IsEndOfInterviewFoundMessage { get; set; }
    public string? PromptId { get; set; }
    public TextToSpeechSetting TextToSpeechSetting { get; set; }
}
