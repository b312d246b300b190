/*
 * Event payload holding a single required session identifier, settable after construction.
 */
namespace Shared.Events;

public class MessageSent
{
    public required string SessionId { get; set; }
}
