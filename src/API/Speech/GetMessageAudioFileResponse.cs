/*
 * Response carrying audio bytes; required, so callers must set it despite the empty default.
 */
namespace Shared.API.Speech;

public class GetMessageAudioFileResponse
{
	public required byte[] AudioData { get; set; } = Array.Empty<byte>();
}
