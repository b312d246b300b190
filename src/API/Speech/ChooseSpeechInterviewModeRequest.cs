/*
 * Request body with a single flag choosing speech mode; it is false unless set.
 */
namespace Shared.API.Speech;

public class ChooseSpeechInterviewModeRequest
{
    public bool EnableSpeech { get; set; }
}
