/*
 * Response with a project's session limit plus its in-progress and completed session counts.
 */
namespace Shared.API;

public class GetMaxSessionsProjectResponse
{
    public required int MaxSessions { get; set; }
    public required int InProgressSessions { get; set; }
    public required int CompletedSessions { get; set; }
}
