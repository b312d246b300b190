/*
 * Lists a project on a dashboard with its id, name, session count and creation time, plus an
 * optional researcher email and an example flag.
 */
namespace Shared.ViewModels.Project;

public class DashboardProjectViewModel
{
    public required string ProjectId { get; set; }
    public required string Name { get; set; }
    public required int SessionsCount { get; set; }
    public required DateTime CreatedAt { get; set; }
    
    public string? ResearcherEmail { get; set; }
    public bool IsExample { get; set; }
}
