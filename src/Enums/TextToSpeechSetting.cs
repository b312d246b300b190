/*
 * Sets explicit values with On as 0, so an unset value means speech is on rather than off.
 */
namespace Shared.Enums;

public enum TextToSpeechSetting {
    On = 0,
    Off = 1,
    OnForPromptTextOnly = 2
}
