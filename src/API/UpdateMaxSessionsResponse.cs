/*
 * Response returning the session limit, which can only be set at initialization.
 */
namespace Shared.API;

public class UpdateMaxSessionsResponse
{
    public required int MaxSessions { get; init; }
}
