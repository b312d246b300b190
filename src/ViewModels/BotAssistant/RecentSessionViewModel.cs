/*
 * Summarises a recent assistant session: its project, session ID, lock state and creation time,
 * all required at creation.
 */
namespace Shared.ViewModels.BotAssistant;

public class RecentSessionViewModel
{
    public required string ProjectId { get; set; }
    public required string SessionId { get; set; }
    public required bool IsLocked { get; set; }
    public required DateTime CreatedAt { get; set; }
}
