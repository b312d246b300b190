/*
 * Event payload carrying an updated background job's identifier and its idempotency key.
 */
namespace Shared.Events;

public class BackgroundJobUpdated
{
    public required string BackgroundJobId { get; init; }
    public required string IdempotencyKey { get; init; }
}
