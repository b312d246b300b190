/*
 * Request storing audio bytes for a message within a session, all values required.
 */
namespace Shared.API.Speech;

public class SaveMessageAudioDataRequest
{
	public required byte[] AudioData { get; set; }
	public required string SessionId { get; set; }
	public required string MessageV2Id { get; set; }
}
