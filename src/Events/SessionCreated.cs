/*
 * Event payload carrying one required project identifier, settable after object initialization.
 */
namespace Shared.Events;

public class SessionCreated
{
    public required string ProjectId { get; set; }
}
