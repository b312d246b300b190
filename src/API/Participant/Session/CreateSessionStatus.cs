/*
 * Result of creating a participant session; Success is the zero default.
 */
namespace Shared.API.Participant.Session;

public enum CreateSessionStatus
{
    Success,
    NoSessionsAvailable
}
