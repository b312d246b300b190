/*
 * Response with dashboard project view models and a required project count.
 */
using Shared.ViewModels.Project;

namespace Shared.API.Project;

public class SearchProjectResponse
{
	public required int ProjectsCount { get; set; }
	public required List<DashboardProjectViewModel> Projects { get; set; } = new();
}
