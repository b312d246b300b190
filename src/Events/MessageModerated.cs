/*
 * Event payload carrying the moderated message's identifier together with its session identifier.
 */
namespace Shared.Events;

public class MessageModerated
{
    public required string MessageV2Id { get; init; }
    public required string SessionId { get; init; }
}
