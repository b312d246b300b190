/*
 * Conversation request that answers a previous message id with text; both values are required.
 */
namespace Shared.API.Participant.Session;

public class ClarifyRequest : IConversationRequest
{
	public required string PreviousMessageId { get; set; }
	public required string Text { get; set; }
}
