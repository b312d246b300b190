/*
 * Holds a project's id, name and whether it has regular sessions, plus a theme generation time
 * that must be set but may be null.
 */
namespace Shared.ViewModels.Project;

public class ProjectAppStateViewModel
{
    public required string ProjectId { get; set; }
    public required string Name { get; set; }
    public required bool HasRegularSessions { get; set; }
    public required DateTime? ThemesGenerationTriggeredAt { get; set; }
}
