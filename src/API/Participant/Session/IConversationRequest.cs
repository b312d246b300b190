/*
 * Request contract carrying an optional previous message id, null when absent.
 */
namespace Shared.API.Participant.Session;

public interface IConversationRequest
{
    public string? PreviousMessageId { get; set; }
}
