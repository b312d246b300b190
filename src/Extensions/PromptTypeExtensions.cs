/*
 * Capability and default tables for prompt types. Both Supports checks list the same five types
 * and throw ArgumentOutOfRangeException for any other. A new type must therefore be added to both,
 * or Cleanup of prompt edit models will throw. The other two methods fall back to false or Off.
 */
using Shared.Enums;
using Humanizer;

namespace Shared.Extensions;

public static class PromptTypeExtensions
{
    /// <summary>
    /// Image and UnstructuredInterview are not text prompts here, and neither is any unlisted type.
    /// </summary>
    public static bool IsPromptWithText(this PromptType promptType)
    {
        return promptType switch
        {
            PromptType.Instructions or PromptType.OpenEnded or PromptType.Select => true,
            _ => false
        };
    }

    public static TextToSpeechSetting DefaultTextToSpeechSetting(this PromptType promptType)
    {
        return promptType switch
        {
            PromptType.Instructions => TextToSpeechSetting.Off,
            PromptType.OpenEnded => TextToSpeechSetting.On,
            PromptType.Image => TextToSpeechSetting.Off,
            PromptType.Select => TextToSpeechSetting.OnForPromptTextOnly,
            PromptType.UnstructuredInterview => TextToSpeechSetting.On,
            _ => TextToSpeechSetting.Off
        };
    }

    public static bool SupportsFollowUpInstructions(this PromptType promptType)
    {
        return promptType switch
        {
            PromptType.Instructions => false,
            PromptType.OpenEnded => true,
            PromptType.Select => true,
            PromptType.UnstructuredInterview => false,
            PromptType.Image => false,
            _ => throw new ArgumentOutOfRangeException(nameof(promptType), promptType, $"PromptType: {promptType.Humanize()} not registered.")
        };
    }

    /// <summary>
    /// Same mapping as SupportsFollowUpInstructions: only OpenEnded and Select return true.
    /// </summary>
    public static bool SupportsInitialInstructions(this PromptType promptType)
    {
        return promptType switch
        {
            PromptType.Instructions => false,
            PromptType.OpenEnded => true,
            PromptType.Select => true,
            PromptType.UnstructuredInterview => false,
            PromptType.Image => false,
            _ => throw new ArgumentOutOfRangeException(nameof(promptType), promptType, $"PromptType: {promptType.Humanize()} not registered.")
        };
    }
}
