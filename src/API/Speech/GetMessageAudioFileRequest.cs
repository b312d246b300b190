/*
 * Request naming the message id whose audio file is wanted.
 */
namespace Shared.API.Speech;

public class GetMessageAudioFileRequest
{
	public required string MessageV2Id { get; set; }
}
