/*
 * Conversation request whose previous message id, text and audio data are all optional; Choices
 * starts as an empty list.
 */
using Shared.ViewModels.Session;

namespace Shared.API.Participant.Session;

public class ReplyRequest : IConversationRequest
{
	public string? PreviousMessageId { get; set; }
	public string? Text { get; set; }
	public AudioDataViewModel? AudioData { get; set; }
	public List<string> Choices { get; set; } = new();
}
