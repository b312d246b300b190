/*
 * Request wrapping a view model of project prompt updates.
 */
using Shared.ViewModels.Project;

namespace Shared.API.Project;

public class UpdateProjectPromptsRequest
{
	public required UpdateProjectPromptsViewModel Project { get; set; }
}
